/*
 * Builds server controls for an attendance utility page: each private builder creates one control,
 * stores named ones in the matching page field, and returns it to the builder that adds it as a
 * child. Fifteen hidden fields carry values across postbacks, and six of them subscribe
 * ValueChanged handlers inherited from the base page. A single-cell table row is assembled
 * bottom-up (row, then cell, then NoteHead and NoteBody divs, then literal text), and the order of
 * AddParsedSubObject calls fixes the order in which children render. A label, a 300-pixel file
 * upload box and a Start Process button wired to btnUpload_Click are built for the upload area.
 */
using System;
using System.Web;
using System.Security;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;

namespace ASP {
    using System.Web.DataVisualization.Charting;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.UI.MobileControls;
    using System.Diagnostics;
    
    
    public partial class atten_attendanceutilityextn_aspx : global::Atten_AttendanceUtilityExtn, System.Web.IHttpHandler {
        
        /// <summary>
        /// Emits only a line break and indentation between two hidden fields. TemplateControl is
        /// set to this page, as in every literal builder down to control218. DebuggerNonUserCode
        /// makes the debugger step over this method and every other builder here, so breakpoints
        /// belong in the event handlers instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51898, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The new control is stored in HdnCategory before anything else is set, so base-page code
        /// that reads HdnCategory works with the same instance that sits in the tree. On postback,
        /// ValueChanged fires only when the posted value differs from the value restored from view
        /// state. Posting the same value again does not run HdnCategory_ValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51928, 93, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that separates HdnCategory from HdnGroup in the rendered form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control204() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52021, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Follows the HdnCategory pattern: assign the field, set the ID, then subscribe
        /// HdnGroup_ValueChanged. Posted form data is matched to a control by its unique ID. If
        /// "HdnGroup" is renamed here but not in client script or markup, the value and its change
        /// event stop arriving.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52051, 87, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed before hdnRequestType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control205() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52138, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnRequestType has no ValueChanged subscription, so a changed value does nothing on its
        /// own. Server code sees it only by reading Value. This also holds for hdnCall,
        /// hdnLeaveSpineType, hdnLeaveUserType, hdnUploadAfExtraflag, hdnBackPageMnu,
        /// hdnSLHalfMode, hdnLeaveLapseDays and hdnUpdateUIDToAFColumn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRequestType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRequestType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnRequestType";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52168, 54, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnRequestType and hdnCall.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control206() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52222, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnCall is a plain hidden field with no handler. Its Value is whatever the browser posts
        /// back in the form, kept between requests through the hidden input rather than through any
        /// server-side store.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCall() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCall = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCall";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52252, 47, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnCall and HdnEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control207() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52299, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnEmp subscribes HdnEmp_ValueChanged. Change events such as this one are raised after
        /// the page's Load event and before the postback event of the submitting control. So state
        /// set by this handler is already in place when btnUpload_Click runs in the same request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52329, 83, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnEmp and hdnLeaveSpineType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control208() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52412, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnLeaveSpineType is a value-only hidden field. It has no change handler, and its
        /// initial Value is not set here, so it starts as an empty string on the first request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLeaveSpineType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLeaveSpineType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLeaveSpineType";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52442, 57, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnLeaveSpineType and hdnLeaveUserType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control209() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52499, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnLeaveUserType is another value-only hidden field with no initial Value assigned in
        /// this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLeaveUserType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLeaveUserType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLeaveUserType";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52529, 56, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnLeaveUserType and hdnUploadAfExtraflag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control210() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52585, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnUploadAfExtraflag is a value-only hidden field. Code that reads it sees an empty
        /// string until something assigns Value or the client posts one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUploadAfExtraflag() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUploadAfExtraflag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnUploadAfExtraflag";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52615, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnUploadAfExtraflag and hdnBackPageMnu.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control211() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52675, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnBackPageMnu is a value-only hidden field and is stored in its page field like the
        /// others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52705, 54, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnBackPageMnu and HdnShift.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control212() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52759, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnShift subscribes HdnShift_ValueChanged. If several handled hidden fields change in
        /// one postback, each one's ValueChanged is raised before the button's Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnShift() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnShift = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnShift";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnShift_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52789, 87, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnShift and hdnSLHalfMode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control213() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52876, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnSLHalfMode is a value-only hidden field with no handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSLHalfMode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSLHalfMode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSLHalfMode";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52906, 53, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnSLHalfMode and hdnLeaveLapseDays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control214() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52959, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnLeaveLapseDays is a value-only hidden field. Value is a string, so any numeric use
        /// needs parsing by the code that reads it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLeaveLapseDays() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLeaveLapseDays = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLeaveLapseDays";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 52989, 57, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnLeaveLapseDays and hdnUpdateUIDToAFColumn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control215() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53046, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnUpdateUIDToAFColumn is a value-only hidden field with no change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUpdateUIDToAFColumn() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUpdateUIDToAFColumn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnUpdateUIDToAFColumn";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53076, 62, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnUpdateUIDToAFColumn and HdnShiftAt1ToAt2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control216() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53138, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnShiftAt1ToAt2 subscribes HdnShiftAt1ToAt2_ValueChanged. It is the fifth of the six
        /// hidden fields here that react to a changed posted value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnShiftAt1ToAt2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnShiftAt1ToAt2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnShiftAt1ToAt2";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnShiftAt1ToAt2_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53168, 103, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnShiftAt1ToAt2 and HdnCompany.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control217() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53271, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// HdnCompany is the last hidden field built here and the sixth with a ValueChanged
        /// handler, HdnCompany_ValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCompany() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCompany = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCompany";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCompany_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53301, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits closing td, tr and table tags as raw text, so the matching opening tags must be
        /// written by content rendered before it. Nothing in this builder checks that the tags
        /// balance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control218() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53392, 102, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Starting with this literal, the literal builders do not set TemplateControl. Each one is
        /// handed straight to a parent HTML control through AddParsedSubObject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control223() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53666, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the heading text "Note *", which becomes the only child of Div1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control224() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                Note *\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53743, 70, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// SetAttribute through IAttributeAccessor writes class="NoteHead" into the div tag as
        /// given, so the styling depends on a CSS rule of that name. Div1 is stored in its field,
        /// so server code can hide the heading or change its attributes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div1 = @__ctrl;
            @__ctrl.ID = "Div1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NoteHead");
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control224();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53696, 123, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the NoteHead and NoteBody divs inside the note cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control225() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53819, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First text in the NoteBody div. It ends with a br tag, so the day-lock note, when shown,
        /// starts on a new line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control226() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                Utility provided to update muster data.\r\n                                <br />\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53896, 147, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Its text reaches the page only as the child of Daylocknote. Because that div starts
        /// hidden, this sentence renders only after server code makes the div visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control227() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    This Utility will update only those data whose days are not locked for the given\r\n                                    employee and for given date.\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 54096, 218, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// With Visible set to false, neither the div nor its child text is rendered. The control
        /// still exists in the tree and in the Daylocknote field, so setting Daylocknote.Visible =
        /// true on a later request shows the note in its place inside NoteBody.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDaylocknote() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Daylocknote = @__ctrl;
            @__ctrl.ID = "Daylocknote";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control227();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 54043, 277, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// User-facing rules: columns in the file-format order, numeric values rather than blanks
        /// in AF1 to AF10, and txt or csv files only. This is fixed text and validates nothing
        /// itself, so keep it in line with the checks the upload handling applies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control228() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                Columns sequence in the file has to be same as mentioned in File Format Structure.\r\n                                <br />\r\n                                Do not provide blank value in AF1 To AF10, Use Numeric values instead of blank values.\r\n                                <br />\r\n                                File formats allowed: txt/csv.\r\n                                <br />\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 54320, 454, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed just before ltrFileSize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control229() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 54818, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is assigned, so ltrFileSize renders nothing until server code sets it. A Literal
        /// emits no wrapping tag, and in the default Transform mode it writes its text into the
        /// page without encoding. Any markup assigned to Text therefore becomes live HTML next to
        /// the format rules.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlltrFileSize() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltrFileSize = @__ctrl;
            @__ctrl.ID = "ltrFileSize";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 54852, 59, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the NoteBody div after ltrFileSize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control230() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 54911, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Children render in the order they are added: intro text, hidden day-lock div, format
        /// rules, whitespace, file-size literal, whitespace. So ltrFileSize output appears directly
        /// after "File formats allowed: txt/csv." Reordering these AddParsedSubObject calls
        /// reorders the visible note.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv2() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div2 = @__ctrl;
            @__ctrl.ID = "Div2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NoteBody");
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control226();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlDaylocknote();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control228();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control229();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Literal __ctrl5 = this.__BuildControlltrFileSize();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control230();
            __parser.AddParsedSubObject(__ctrl6);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53849, 1098, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace before the note cell closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control231() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 54947, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// ColSpan = 3 makes this single cell span three columns, so the note runs across the row.
        /// If the surrounding table's column count changes, this value must change with it. The
        /// cell holds whitespace, Div1, whitespace, Div2 and whitespace, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control222() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 0px; padding-bottom: 8px");
            @__ctrl.ColSpan = 3;
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control223();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlDiv1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control225();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4 = this.__BuildControlDiv2();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control231();
            __parser.AddParsedSubObject(__ctrl5);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53603, 1375, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a collection rather than returning a control: it adds the one note cell to the
        /// Cells collection passed in. For that reason it makes no trace call of its own, and
        /// control220 records the finished row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control221(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control222();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The row is created empty, then control221 adds its cells before the trace call. The
        /// resulting row holds exactly one cell, built by control222.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control220() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control221(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53573, 1432, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the label cell, before Label2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control235() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 55089, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin(this) runs before ID and Text are set, so any stylesheet-theme skin
        /// values are applied first. The explicit Text "Select File *" set afterwards replaces a
        /// skin value for the same property. Label2 renders as a span inside the label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Select File *";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 55119, 71, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the label cell, after Label2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control236() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 55190, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// vertical-align: top keeps "Select File *" at the top of its cell when the row grows
        /// taller than the label. The cell's only server control is Label2, placed between two
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control234() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: top");
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control235();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control236();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 55057, 164, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that precedes FileUpload1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control238() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 55279, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The width is set after ApplyStyleSheetSkin, so the explicit 300-pixel width overrides
        /// any skin width and renders as width:300px. FileUpload sets the page form's enctype to
        /// multipart/form-data during PreRender when none is set, and this is what lets the chosen
        /// file reach the server on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload __BuildControlFileUpload1() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FileUpload1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 55309, 64, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between FileUpload1 and btnUpload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control239() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 55373, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// A Button submits the whole form by default. The click therefore posts the selected file
        /// and every hidden field, and btnUpload_Click runs after any ValueChanged handlers for the
        /// same request. ApplyStyleSheetSkin runs before Text, so "Start Process" overrides a
        /// skinned caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnUpload() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpload";
            @__ctrl.Text = "Start Process";
            @__ctrl.Click += new System.EventHandler(this.btnUpload_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 55403, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that emits a br tag after the upload button, so the content that follows starts
        /// on a new line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control240() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 55494, 66, true });
            return @__ctrl;
        }
    }
}
