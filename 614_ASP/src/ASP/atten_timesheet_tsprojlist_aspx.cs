/*
 * Builds part of a page's control tree in code: each builder method creates one server control or
 * one fixed run of HTML markup, sets its ID and properties, stores it in a page field, and returns
 * it to a parent builder. Parents append children through IParserAccessor.AddParsedSubObject in
 * page order, so MultiView1 holds empView and projectView, projectView holds pnlProjectWise, and
 * pnlProjectWise holds tabs, buttons, a menu, nested views and a data source. After the views
 * comes a table cell of hidden fields that carry values across postbacks, three of which raise
 * ValueChanged events wired to page handlers, followed by an UpdateProgress that shows a loading
 * message during asynchronous postbacks of UpdatePanel1. Each builder that returns a control
 * passes it to __PageInspector_SetTraceData just before returning.
 */
namespace ASP
{
    using Microsoft.VisualBasic;
    using SpineAttendance;
    using BridaFen;
    using System;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public partial class atten_timesheet_tsprojlist_aspx : TSProjList, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Returns a new LiteralControl on every call. Literal markup is written out verbatim at
        /// render time and holds no state of its own, so it cannot be found or changed by ID later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control163() {
            // The text closes table cells and rows and two tables, with one empty padded row in
            // between. These tags pair with opening tags written earlier in the panel's content,
            // so this literal must stay the last child of pnlProjectWise or the rendered HTML
            // nesting breaks.
            LiteralControl ctrl = new LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td style=\"padding-top: 10px;\"></td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
            // The trace array holds the control, a null, two integers and a flag. In this file the
            // flag is true for every literal markup fragment and false for every server control.
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        60441,
                        729,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds the panel and its whole subtree. The panel is stored in the pnlProjectWise field
        /// before any child is built, so page code can reach it through the field rather than by
        /// searching the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlProjectWise() {
            System.Web.UI.WebControls.Panel ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlProjectWise = ctrl;
            // Applies the page's stylesheet-theme skin for Panel to this control. Among the
            // controls built in this file, only this panel gets that call, and it runs before the
            // ID and children are set.
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "pnlProjectWise";
            // Casting to IParserAccessor lets the builder add children the same way markup parsing
            // does. Each AddParsedSubObject call appends to the panel's Controls collection, so
            // call order is also render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            // Markup fragments and server controls alternate from here on. The first and last
            // calls both add literals, and the last one, control163, holds the closing tags for
            // the tables.
            __parser.AddParsedSubObject(__BuildControl__control122());
            __parser.AddParsedSubObject(this.__BuildControltabProject1());
            __parser.AddParsedSubObject(__BuildControl__control125());
            __parser.AddParsedSubObject(this.__BuildControltabProject2());
            __parser.AddParsedSubObject(__BuildControl__control128());
            __parser.AddParsedSubObject(this.__BuildControlbtnProjectRemove());
            __parser.AddParsedSubObject(__BuildControl__control129());
            __parser.AddParsedSubObject(this.__BuildControlbtnProjectAdd());
            __parser.AddParsedSubObject(__BuildControl__control130());
            __parser.AddParsedSubObject(this.__BuildControlMenu2());
            __parser.AddParsedSubObject(__BuildControl__control133());
            __parser.AddParsedSubObject(this.__BuildControlMultiView3());
            __parser.AddParsedSubObject(__BuildControl__control143());
            __parser.AddParsedSubObject(this.__BuildControlPanel1());
            __parser.AddParsedSubObject(__BuildControl__control162());
            // SqlDataSource2 is added like any child even though it renders no visible markup. It
            // has to sit in the tree so that data-bound controls can locate it by ID.
            __parser.AddParsedSubObject(this.__BuildControlSqlDataSource2());
            __parser.AddParsedSubObject(__BuildControl__control163());
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        46020,
                        15162,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes a cell, a row and one table after pnlProjectWise. This is the last child of
        /// projectView and pairs with markup opened earlier in that view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control164() {
            LiteralControl ctrl = new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        61182,
                        178,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds one view of MultiView1. A View renders its children only while it is the active
        /// view, so nothing below appears unless projectView is selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlprojectView() {
            System.Web.UI.WebControls.View ctrl = new System.Web.UI.WebControls.View();
            this.projectView = ctrl;
            ctrl.ID = "projectView";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            // Children are added in this order: Label1, lProject, ImageButton2, Label2, lSkill,
            // ImageButton5, then pnlProjectWise, with a literal fragment between each pair.
            __parser.AddParsedSubObject(__BuildControl__control115());
            __parser.AddParsedSubObject(this.__BuildControlLabel1());
            __parser.AddParsedSubObject(__BuildControl__control116());
            __parser.AddParsedSubObject(this.__BuildControllProject());
            __parser.AddParsedSubObject(__BuildControl__control117());
            __parser.AddParsedSubObject(this.__BuildControlImageButton2());
            __parser.AddParsedSubObject(__BuildControl__control118());
            __parser.AddParsedSubObject(this.__BuildControlLabel2());
            __parser.AddParsedSubObject(__BuildControl__control119());
            __parser.AddParsedSubObject(this.__BuildControllSkill());
            __parser.AddParsedSubObject(__BuildControl__control120());
            __parser.AddParsedSubObject(this.__BuildControlImageButton5());
            __parser.AddParsedSubObject(__BuildControl__control121());
            // Calling the panel builder here means that constructing projectView also constructs
            // the panel's entire subtree, including the nested MultiView3 and Panel1.
            __parser.AddParsedSubObject(this.__BuildControlpnlProjectWise());
            __parser.AddParsedSubObject(__BuildControl__control164());
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        43401,
                        17970,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment that follows the last view inside MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control165() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        61371,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Builds the view switcher that holds empView and projectView. From this control onward,
        /// every builder in this file sets TemplateControl to the page. projectView, pnlProjectWise
        /// and the literals control163 through control165 do not set it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "MultiView1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            // MultiView keeps only View children and accepts whitespace literals without adding
            // them. empView therefore becomes view index 0 and projectView index 1, and
            // ActiveViewIndex selects by that order. Swapping the two view calls would swap what
            // each index shows.
            __parser.AddParsedSubObject(__BuildControl__control15());
            __parser.AddParsedSubObject(this.__BuildControlempView());
            __parser.AddParsedSubObject(__BuildControl__control114());
            __parser.AddParsedSubObject(this.__BuildControlprojectView());
            __parser.AddParsedSubObject(__BuildControl__control165());
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        11119,
                        50298,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row that held MultiView1, then opens a new row and cell. That new
        /// cell contains the hidden fields built next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control166() {
            LiteralControl ctrl = new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        61417,
                        144,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// HiddenField renders as an input of type hidden and has no visible output. Its Value is
        /// posted back with the form and restored on the server during postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnProjList() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnProjList = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnProjList";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        61561,
                        51,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// A whitespace-only literal that separates two hidden fields in the rendered output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control167() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        61612,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Holds a string value across postbacks in the same way as hdnProjList. Its ID determines
        /// the posted field name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpList() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpList = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnEmpList";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        61642,
                        50,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control168() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        61692,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Another HiddenField. Like the rest of this cell, it carries its value only through the
        /// posted form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "txtHFld";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        61722,
                        47,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control169() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        61769,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Hidden field with a change handler. ValueChanged fires during postback only when the
        /// posted value differs from the value it had before. For example, a previous value of "5"
        /// posted again as "5" raises nothing, while a posted value of "7" runs
        /// HdnEmp_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "HdnEmp";
            // The handler is attached while the tree is being built, so it is in place before
            // posted data is processed. In the page lifecycle, change events like this one are
            // raised before the postback event of the control that submitted the form.
            ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        61799,
                        83,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control170() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        61882,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Works like HdnEmp but runs HdnProject_ValueChanged. Each field has its own handler, so
        /// one postback can run several handlers if several values changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnProject() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnProject = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "HdnProject";
            ctrl.ValueChanged += new System.EventHandler(this.HdnProject_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        61912,
                        91,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control171() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62003,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// The third change-tracking field. A change in its posted value runs
        /// HdnSkill_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnSkill() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnSkill = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "HdnSkill";
            ctrl.ValueChanged += new System.EventHandler(this.HdnSkill_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62033,
                        87,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control172() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62120,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Plain hidden field with no handler. A new value is simply available on the server after
        /// postback and raises no event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCondition() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCondition = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnFilterCondition";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62150,
                        58,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control173() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62208,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Plain hidden field that carries a value through the posted form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnButtonCallFrm() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnButtonCallFrm = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnButtonCallFrm";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62238,
                        56,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control174() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62294,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Plain hidden field. Its ID is the key for its posted value, so code or script that reads
        /// it by ID must change along with the ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrm() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrm = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnCallFrm";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62324,
                        50,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control175() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62374,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Plain hidden field that is built and rendered like its neighbours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGroupNameCaption() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroupNameCaption = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "HdnGroupNameCaption";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62404,
                        59,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control176() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62463,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// The first of five parallel hidden fields, HdnGrpAcc1 through HdnGrpAcc5. They are built
        /// identically and differ only in their field and ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrpAcc1() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrpAcc1 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "HdnGrpAcc1";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62493,
                        50,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control177() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62543,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// The second of the five parallel HdnGrpAcc fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrpAcc2() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrpAcc2 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "HdnGrpAcc2";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62573,
                        50,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control178() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62623,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// The third of the five parallel HdnGrpAcc fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrpAcc3() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrpAcc3 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "HdnGrpAcc3";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62653,
                        50,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control179() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62703,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// The fourth of the five parallel HdnGrpAcc fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrpAcc4() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrpAcc4 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "HdnGrpAcc4";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62733,
                        50,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control180() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62783,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// The last of the HdnGrpAcc fields. It is followed by three more plain hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrpAcc5() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrpAcc5 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "HdnGrpAcc5";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62813,
                        50,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control181() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62863,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Plain hidden field with no change handler. Any logic that depends on its value has to
        /// read Value explicitly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnWhileAssignProjValidate() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnWhileAssignProjValidate = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnWhileAssignProjValidate";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62893,
                        66,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control182() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62959,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// HiddenField.Value is always a string, so anything that stores a count here must format
        /// it, and every reader must parse it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnTotalRecords() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnTotalRecords = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnTotalRecords";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        62989,
                        55,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control183() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        63044,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Plain hidden field that is built like the others in this cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalFrom_HOD() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalFrom_HOD = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnCalFrom_HOD";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        63074,
                        54,
                        false});
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control184() {
            LiteralControl ctrl = new LiteralControl("\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        63128,
                        30,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// The last hidden field in the cell. The literal after it closes the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnProjectDeptID() {
            System.Web.UI.WebControls.HiddenField ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnProjectDeptID = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnProjectDeptID";
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        63158,
                        56,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the hidden-field cell and row, inserts an empty 20px-high spacer row, and opens
        /// the row and cell that will hold UpdateProgress1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control185() {
            LiteralControl ctrl = new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr style=\"height: 20px\">\r\n                        <td></td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        63214,
                        253,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// The loading image and message shown inside the progress template. The browser resolves
        /// the image path relative to the page's URL, two directory levels up, so moving the page
        /// to another folder changes which image file loads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control187() {
            LiteralControl ctrl = new LiteralControl("\r\n                                    <img src=\"../../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                    <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n                                ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        63666,
                        244,
                        true});
            return ctrl;
        }
        
        /// <summary>
        /// Template builder. It runs each time the progress template is instantiated, receives the
        /// container control, and adds a freshly built literal to it. A new literal is needed each
        /// time because a control can have only one parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control186(System.Web.UI.Control __ctrl) {
            LiteralControl __ctrl1 = this.__BuildControl__control187();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Builds the progress indicator that sits in the final table row of this section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = ctrl;
            ctrl.TemplateControl = this;
            // CompiledTemplateBuilder wraps control186 so that the template's content is created
            // only when the UpdateProgress instantiates its template, not while this tree is being
            // built.
            ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control186));
            ctrl.ID = "UpdateProgress1";
            // The indicator responds only to asynchronous postbacks from the panel with this ID.
            // If no panel named UpdatePanel1 exists, the indicator has nothing to follow.
            ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            // DisplayAfter is in milliseconds. For example, a postback that finishes in 300 ms
            // shows no loading message, while one that takes 800 ms shows it from the 500 ms mark
            // until the postback ends.
            ctrl.DisplayAfter = 500;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        63467,
                        513,
                        false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the cell, the row and the table that held the hidden fields and the progress
        /// indicator. This ends the markup built in this section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control188() {
            LiteralControl ctrl = new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        ctrl,
                        null,
                        63980,
                        98,
                        true});
            return ctrl;
        }
    }
}
