/*
 * Builds the control tree for an employee report card page: the page settings, the master page and
 * content for two placeholders. FrameworkInitialize starts the work by calling __BuildControlTree,
 * which sets page-wide options and registers the head and body content builders. The body builder
 * adds a ScriptManager, an UpdatePanel and a script include. The UpdatePanel's content is filled
 * only when its template runs __BuildControl__control8, which adds labels, panels, many hidden
 * fields, a rating drop-down, a comment box and two buttons, separated by literal markup. Each
 * builder attaches a control to its parent in source order, and that order is the order in which
 * the HTML renders.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Diagnostics;

    public partial class pms_pmsempreportcard_aspx : PMS_PMSEmpReportCard, System.Web.IHttpHandler
    {
        /// <summary>
        /// Resolved once, when the type is initialised, through __PageInspector_LoadHelper with the
        /// name "SetTraceData". Every builder in this class that calls __PageInspector_SetTraceData
        /// shares this one static field.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Fills the UpdatePanel's content container. It runs only when the panel instantiates its
        /// ContentTemplate, not when the page is constructed. Every child is created by its own
        /// builder method and appended through IParserAccessor, so the sequence of calls below is
        /// the exact rendering sequence of the panel's HTML.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl)
        {
            // The leading literal carries the markup that opens the panel's layout, so it has to
            // be added before the header label it encloses.
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control9();
            // AddParsedSubObject appends to the end of the container's child collection. Moving
            // any pair of lines here moves the matching HTML and can break the nesting of the
            // surrounding literal tags.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Header label, then an HtmlGenericControl, an error label and a message label, each
            // one wrapped by the literal markup on either side of it.
            System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.__BuildControllblNoteApproverRating();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl9 = this.__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl12 = this.__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl13);
            // The filter panel is built as one unit by its own builder, including its child
            // controls. The literal after it closes its surrounding markup.
            System.Web.UI.WebControls.Panel @__ctrl15 = this.__BuildControlpnlfilter();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl32 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl33);
            // The employee panel is also built by its own builder, with everything inside it,
            // before the labels that follow.
            System.Web.UI.WebControls.Panel @__ctrl35 = this.__BuildControlpnlemployee();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl143 = this.__BuildControl__control142();
            @__parser.AddParsedSubObject(@__ctrl143);
            System.Web.UI.WebControls.Label @__ctrl145 = this.__BuildControllblHod();
            @__parser.AddParsedSubObject(@__ctrl145);
            System.Web.UI.LiteralControl @__ctrl146 = this.__BuildControl__control143();
            @__parser.AddParsedSubObject(@__ctrl146);
            System.Web.UI.WebControls.Label @__ctrl148 = this.__BuildControllblHr();
            @__parser.AddParsedSubObject(@__ctrl148);
            System.Web.UI.LiteralControl @__ctrl149 = this.__BuildControl__control144();
            @__parser.AddParsedSubObject(@__ctrl149);
            // From here a long run of HiddenField controls begins, each one preceded or followed
            // by a literal that holds only the markup between them. Hidden fields render as hidden
            // form inputs, so their values round-trip with every postback, including the
            // UpdatePanel's partial postbacks.
            System.Web.UI.WebControls.HiddenField @__ctrl151 = this.__BuildControlhdnCallFrm();
            @__parser.AddParsedSubObject(@__ctrl151);
            System.Web.UI.LiteralControl @__ctrl152 = this.__BuildControl__control145();
            @__parser.AddParsedSubObject(@__ctrl152);
            System.Web.UI.WebControls.HiddenField @__ctrl154 = this.__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl154);
            System.Web.UI.LiteralControl @__ctrl155 = this.__BuildControl__control146();
            @__parser.AddParsedSubObject(@__ctrl155);
            System.Web.UI.WebControls.HiddenField @__ctrl157 = this.__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl157);
            System.Web.UI.LiteralControl @__ctrl158 = this.__BuildControl__control147();
            @__parser.AddParsedSubObject(@__ctrl158);
            System.Web.UI.WebControls.HiddenField @__ctrl160 = this.__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl160);
            System.Web.UI.LiteralControl @__ctrl161 = this.__BuildControl__control148();
            @__parser.AddParsedSubObject(@__ctrl161);
            System.Web.UI.WebControls.HiddenField @__ctrl163 = this.__BuildControlhdnPMSNormForm();
            @__parser.AddParsedSubObject(@__ctrl163);
            System.Web.UI.LiteralControl @__ctrl164 = this.__BuildControl__control149();
            @__parser.AddParsedSubObject(@__ctrl164);
            System.Web.UI.WebControls.HiddenField @__ctrl166 = this.__BuildControlhdnPMSCalcHRRating();
            @__parser.AddParsedSubObject(@__ctrl166);
            System.Web.UI.LiteralControl @__ctrl167 = this.__BuildControl__control150();
            @__parser.AddParsedSubObject(@__ctrl167);
            System.Web.UI.WebControls.HiddenField @__ctrl169 = this.__BuildControlhdnEmpCode();
            @__parser.AddParsedSubObject(@__ctrl169);
            System.Web.UI.LiteralControl @__ctrl170 = this.__BuildControl__control151();
            @__parser.AddParsedSubObject(@__ctrl170);
            System.Web.UI.WebControls.HiddenField @__ctrl172 = this.__BuildControlhdnPeriodID();
            @__parser.AddParsedSubObject(@__ctrl172);
            System.Web.UI.LiteralControl @__ctrl173 = this.__BuildControl__control152();
            @__parser.AddParsedSubObject(@__ctrl173);
            System.Web.UI.WebControls.HiddenField @__ctrl175 = this.__BuildControlHdnPeriod();
            @__parser.AddParsedSubObject(@__ctrl175);
            System.Web.UI.LiteralControl @__ctrl176 = this.__BuildControl__control153();
            @__parser.AddParsedSubObject(@__ctrl176);
            System.Web.UI.WebControls.HiddenField @__ctrl178 = this.__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl178);
            System.Web.UI.LiteralControl @__ctrl179 = this.__BuildControl__control154();
            @__parser.AddParsedSubObject(@__ctrl179);
            System.Web.UI.WebControls.HiddenField @__ctrl181 = this.__BuildControlhdncurrentValue();
            @__parser.AddParsedSubObject(@__ctrl181);
            System.Web.UI.LiteralControl @__ctrl182 = this.__BuildControl__control155();
            @__parser.AddParsedSubObject(@__ctrl182);
            System.Web.UI.WebControls.HiddenField @__ctrl184 = this.__BuildControlhdnendValue();
            @__parser.AddParsedSubObject(@__ctrl184);
            System.Web.UI.LiteralControl @__ctrl185 = this.__BuildControl__control156();
            @__parser.AddParsedSubObject(@__ctrl185);
            System.Web.UI.WebControls.HiddenField @__ctrl187 = this.__BuildControlhdnShowProgressBar();
            @__parser.AddParsedSubObject(@__ctrl187);
            System.Web.UI.LiteralControl @__ctrl188 = this.__BuildControl__control157();
            @__parser.AddParsedSubObject(@__ctrl188);
            System.Web.UI.WebControls.HiddenField @__ctrl190 = this.__BuildControlhdnShowGoalHeadCategoryWtg();
            @__parser.AddParsedSubObject(@__ctrl190);
            System.Web.UI.LiteralControl @__ctrl191 = this.__BuildControl__control158();
            @__parser.AddParsedSubObject(@__ctrl191);
            // The hidden fields continue in the same pattern. Adding one means adding both its
            // builder call and a separating literal at the matching position.
            System.Web.UI.WebControls.HiddenField @__ctrl193 = this.__BuildControlhdnShowSlabInfoWithRating();
            @__parser.AddParsedSubObject(@__ctrl193);
            System.Web.UI.LiteralControl @__ctrl194 = this.__BuildControl__control159();
            @__parser.AddParsedSubObject(@__ctrl194);
            System.Web.UI.WebControls.HiddenField @__ctrl196 = this.__BuildControlhdnShowKPISectionalScoreCal();
            @__parser.AddParsedSubObject(@__ctrl196);
            System.Web.UI.LiteralControl @__ctrl197 = this.__BuildControl__control160();
            @__parser.AddParsedSubObject(@__ctrl197);
            System.Web.UI.WebControls.HiddenField @__ctrl199 = this.__BuildControlhdnShowTrainingAndKnowledge();
            @__parser.AddParsedSubObject(@__ctrl199);
            System.Web.UI.LiteralControl @__ctrl200 = this.__BuildControl__control161();
            @__parser.AddParsedSubObject(@__ctrl200);
            System.Web.UI.WebControls.HiddenField @__ctrl202 = this.__BuildControlhdnShowPotentialAssessments();
            @__parser.AddParsedSubObject(@__ctrl202);
            System.Web.UI.LiteralControl @__ctrl203 = this.__BuildControl__control162();
            @__parser.AddParsedSubObject(@__ctrl203);
            System.Web.UI.WebControls.HiddenField @__ctrl205 = this.__BuildControlhdnShowPastAppraisalData();
            @__parser.AddParsedSubObject(@__ctrl205);
            System.Web.UI.LiteralControl @__ctrl206 = this.__BuildControl__control163();
            @__parser.AddParsedSubObject(@__ctrl206);
            System.Web.UI.WebControls.HiddenField @__ctrl208 = this.__BuildControlhdnShow9boxData();
            @__parser.AddParsedSubObject(@__ctrl208);
            System.Web.UI.LiteralControl @__ctrl209 = this.__BuildControl__control164();
            @__parser.AddParsedSubObject(@__ctrl209);
            System.Web.UI.WebControls.HiddenField @__ctrl211 = this.__BuildControlhdnShowmanagerRemarks();
            @__parser.AddParsedSubObject(@__ctrl211);
            System.Web.UI.LiteralControl @__ctrl212 = this.__BuildControl__control165();
            @__parser.AddParsedSubObject(@__ctrl212);
            System.Web.UI.WebControls.HiddenField @__ctrl214 = this.__BuildControlhdnShowFinalassessmentRemarkRating();
            @__parser.AddParsedSubObject(@__ctrl214);
            System.Web.UI.LiteralControl @__ctrl215 = this.__BuildControl__control166();
            @__parser.AddParsedSubObject(@__ctrl215);
            // More hidden fields in the same pattern, placed between the Show/Hide groups.
            System.Web.UI.WebControls.HiddenField @__ctrl217 = this.__BuildControlhdnAprCode();
            @__parser.AddParsedSubObject(@__ctrl217);
            System.Web.UI.LiteralControl @__ctrl218 = this.__BuildControl__control167();
            @__parser.AddParsedSubObject(@__ctrl218);
            System.Web.UI.WebControls.HiddenField @__ctrl220 = this.__BuildControlhdnscritagclose();
            @__parser.AddParsedSubObject(@__ctrl220);
            System.Web.UI.LiteralControl @__ctrl221 = this.__BuildControl__control168();
            @__parser.AddParsedSubObject(@__ctrl221);
            System.Web.UI.WebControls.HiddenField @__ctrl223 = this.__BuildControlhdnMultiStageCount();
            @__parser.AddParsedSubObject(@__ctrl223);
            System.Web.UI.LiteralControl @__ctrl224 = this.__BuildControl__control169();
            @__parser.AddParsedSubObject(@__ctrl224);
            System.Web.UI.WebControls.HiddenField @__ctrl226 = this.__BuildControlhdnEmpWStage();
            @__parser.AddParsedSubObject(@__ctrl226);
            System.Web.UI.LiteralControl @__ctrl227 = this.__BuildControl__control170();
            @__parser.AddParsedSubObject(@__ctrl227);
            System.Web.UI.WebControls.HiddenField @__ctrl229 = this.__BuildControlhdnRatingQuery();
            @__parser.AddParsedSubObject(@__ctrl229);
            System.Web.UI.LiteralControl @__ctrl230 = this.__BuildControl__control171();
            @__parser.AddParsedSubObject(@__ctrl230);
            System.Web.UI.WebControls.HiddenField @__ctrl232 = this.__BuildControlhdnMaxwStage();
            @__parser.AddParsedSubObject(@__ctrl232);
            System.Web.UI.LiteralControl @__ctrl233 = this.__BuildControl__control172();
            @__parser.AddParsedSubObject(@__ctrl233);
            System.Web.UI.WebControls.HiddenField @__ctrl235 = this.__BuildControlhdnIsPMSCFLogicVisible();
            @__parser.AddParsedSubObject(@__ctrl235);
            System.Web.UI.LiteralControl @__ctrl236 = this.__BuildControl__control173();
            @__parser.AddParsedSubObject(@__ctrl236);
            System.Web.UI.WebControls.HiddenField @__ctrl238 = this.__BuildControlhdnBackPageMnue();
            @__parser.AddParsedSubObject(@__ctrl238);
            System.Web.UI.LiteralControl @__ctrl239 = this.__BuildControl__control174();
            @__parser.AddParsedSubObject(@__ctrl239);
            System.Web.UI.WebControls.HiddenField @__ctrl241 = this.__BuildControlhdnShowFeedback();
            @__parser.AddParsedSubObject(@__ctrl241);
            System.Web.UI.LiteralControl @__ctrl242 = this.__BuildControl__control175();
            @__parser.AddParsedSubObject(@__ctrl242);
            // Five hidden fields with the same name pattern and a level number from 1 to 5, added
            // in ascending order.
            System.Web.UI.WebControls.HiddenField @__ctrl244 = this.__BuildControlhdnShowKPIHODLevel1Rating();
            @__parser.AddParsedSubObject(@__ctrl244);
            System.Web.UI.LiteralControl @__ctrl245 = this.__BuildControl__control176();
            @__parser.AddParsedSubObject(@__ctrl245);
            System.Web.UI.WebControls.HiddenField @__ctrl247 = this.__BuildControlhdnShowKPIHODLevel2Rating();
            @__parser.AddParsedSubObject(@__ctrl247);
            System.Web.UI.LiteralControl @__ctrl248 = this.__BuildControl__control177();
            @__parser.AddParsedSubObject(@__ctrl248);
            System.Web.UI.WebControls.HiddenField @__ctrl250 = this.__BuildControlhdnShowKPIHODLevel3Rating();
            @__parser.AddParsedSubObject(@__ctrl250);
            System.Web.UI.LiteralControl @__ctrl251 = this.__BuildControl__control178();
            @__parser.AddParsedSubObject(@__ctrl251);
            System.Web.UI.WebControls.HiddenField @__ctrl253 = this.__BuildControlhdnShowKPIHODLevel4Rating();
            @__parser.AddParsedSubObject(@__ctrl253);
            System.Web.UI.LiteralControl @__ctrl254 = this.__BuildControl__control179();
            @__parser.AddParsedSubObject(@__ctrl254);
            System.Web.UI.WebControls.HiddenField @__ctrl256 = this.__BuildControlhdnShowKPIHODLevel5Rating();
            @__parser.AddParsedSubObject(@__ctrl256);
            System.Web.UI.LiteralControl @__ctrl257 = this.__BuildControl__control180();
            @__parser.AddParsedSubObject(@__ctrl257);
            System.Web.UI.WebControls.HiddenField @__ctrl259 = this.__BuildControlhdnShowKPIAverageScore();
            @__parser.AddParsedSubObject(@__ctrl259);
            System.Web.UI.LiteralControl @__ctrl260 = this.__BuildControl__control181();
            @__parser.AddParsedSubObject(@__ctrl260);
            // The last group of hidden fields. After them come two literals in a row, with no
            // server control between.
            System.Web.UI.WebControls.HiddenField @__ctrl262 = this.__BuildControlhdnHideKPIEvaluationParameter();
            @__parser.AddParsedSubObject(@__ctrl262);
            System.Web.UI.LiteralControl @__ctrl263 = this.__BuildControl__control182();
            @__parser.AddParsedSubObject(@__ctrl263);
            System.Web.UI.WebControls.HiddenField @__ctrl265 = this.__BuildControlhdnHideKPICF();
            @__parser.AddParsedSubObject(@__ctrl265);
            System.Web.UI.LiteralControl @__ctrl266 = this.__BuildControl__control183();
            @__parser.AddParsedSubObject(@__ctrl266);
            System.Web.UI.WebControls.HiddenField @__ctrl268 = this.__BuildControlhdnHideKPIMaxScore();
            @__parser.AddParsedSubObject(@__ctrl268);
            System.Web.UI.LiteralControl @__ctrl269 = this.__BuildControl__control184();
            @__parser.AddParsedSubObject(@__ctrl269);
            System.Web.UI.WebControls.HiddenField @__ctrl271 = this.__BuildControlhdnHideKPIWeightageScore();
            @__parser.AddParsedSubObject(@__ctrl271);
            System.Web.UI.LiteralControl @__ctrl272 = this.__BuildControl__control185();
            @__parser.AddParsedSubObject(@__ctrl272);
            System.Web.UI.LiteralControl @__ctrl273 = this.__BuildControl__control186();
            @__parser.AddParsedSubObject(@__ctrl273);
            // Remark label, followed by five literals in a row that emit only static markup.
            System.Web.UI.WebControls.Label @__ctrl275 = this.__BuildControllblRemark();
            @__parser.AddParsedSubObject(@__ctrl275);
            System.Web.UI.LiteralControl @__ctrl276 = this.__BuildControl__control187();
            @__parser.AddParsedSubObject(@__ctrl276);
            System.Web.UI.LiteralControl @__ctrl279 = this.__BuildControl__control188();
            @__parser.AddParsedSubObject(@__ctrl279);
            System.Web.UI.LiteralControl @__ctrl282 = this.__BuildControl__control189();
            @__parser.AddParsedSubObject(@__ctrl282);
            System.Web.UI.LiteralControl @__ctrl287 = this.__BuildControl__control190();
            @__parser.AddParsedSubObject(@__ctrl287);
            System.Web.UI.LiteralControl @__ctrl290 = this.__BuildControl__control191();
            @__parser.AddParsedSubObject(@__ctrl290);
            // An HtmlGenericControl built as a server-side element, so its attributes or
            // visibility can be changed from code before it renders.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl292 = this.__BuildControldivRatingoflineManager();
            @__parser.AddParsedSubObject(@__ctrl292);
            System.Web.UI.LiteralControl @__ctrl293 = this.__BuildControl__control193();
            @__parser.AddParsedSubObject(@__ctrl293);
            System.Web.UI.WebControls.Label @__ctrl295 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl295);
            System.Web.UI.LiteralControl @__ctrl296 = this.__BuildControl__control195();
            @__parser.AddParsedSubObject(@__ctrl296);
            // Rating drop-down, placed between its caption label and the comment label so that the
            // caption renders next to it.
            System.Web.UI.WebControls.DropDownList @__ctrl298 = this.__BuildControldrpEmpRating();
            @__parser.AddParsedSubObject(@__ctrl298);
            System.Web.UI.LiteralControl @__ctrl299 = this.__BuildControl__control196();
            @__parser.AddParsedSubObject(@__ctrl299);
            System.Web.UI.WebControls.Label @__ctrl301 = this.__BuildControllblComment();
            @__parser.AddParsedSubObject(@__ctrl301);
            System.Web.UI.LiteralControl @__ctrl302 = this.__BuildControl__control198();
            @__parser.AddParsedSubObject(@__ctrl302);
            // Comment text box, followed by the two buttons. Because all of these sit inside the
            // UpdatePanel, postbacks from the buttons refresh only this panel.
            System.Web.UI.WebControls.TextBox @__ctrl304 = this.__BuildControltxtApproverComment();
            @__parser.AddParsedSubObject(@__ctrl304);
            System.Web.UI.LiteralControl @__ctrl305 = this.__BuildControl__control199();
            @__parser.AddParsedSubObject(@__ctrl305);
            System.Web.UI.WebControls.Button @__ctrl307 = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl307);
            System.Web.UI.LiteralControl @__ctrl308 = this.__BuildControl__control200();
            @__parser.AddParsedSubObject(@__ctrl308);
            // The second button is the last server control in the panel. The final literal closes
            // the remaining markup.
            System.Web.UI.WebControls.Button @__ctrl310 = this.__BuildControlbtn_no();
            @__parser.AddParsedSubObject(@__ctrl310);
            System.Web.UI.LiteralControl @__ctrl311 = this.__BuildControl__control201();
            @__parser.AddParsedSubObject(@__ctrl311);
        }

        /// <summary>
        /// Creates the UpdatePanel and sets up its content to be built on demand. The page's body
        /// builder calls this after the ScriptManager has been added.
        /// </summary>
        [DebuggerNonUserCode()]
        private UpdatePanel __BuildControlUpdatePanel1()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            // Stores the instance in the UpdatePanel1 field, so other code in the class hierarchy
            // can reach the panel through it.
            this.UpdatePanel1 = @__ctrl;
            // Binds the control to this page, which serves as its template control.
            @__ctrl.TemplateControl = this;
            // The content is not built here. The CompiledTemplateBuilder wraps
            // __BuildControl__control8 and runs it when the panel instantiates its content
            // template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
            // The ID must stay the same, because the UpdatePanel's client-side partial updates
            // match the rendered element by this ID.
            @__ctrl.ID = "UpdatePanel1";
            // Passes the new control and the other listed values to the trace-data method loaded
            // into the static field. The panel is already fully configured when it is passed.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38346,
                        43402,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Literal that emits a script tag for the minified Chart.js library. It is added after the
        /// UpdatePanel, so it sits outside the region that partial postbacks replace.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control202()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    <script src=\"../navbar_files/V502/Js/Chart.min.js\"></script>\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        81748,
                        70,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Content for BodyContentPlaceHolder. An UpdatePanel needs a ScriptManager on the page,
        /// and this one is added ahead of the panel. The chart script literal comes last of the
        /// five children.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl3 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.UpdatePanel @__ctrl6 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control202();
            @__parser.AddParsedSubObject(@__ctrl7);
        }

        /// <summary>
        /// Sets the page-level options and registers the content templates. FrameworkInitialize
        /// calls it with the page itself as the argument.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControlTree(pms_pmsempreportcard_aspx __ctrl)
        {
            // An empty title, so any title has to be supplied elsewhere, for example by the master
            // page.
            __ctrl.Title = "";
            // The master page has to be assigned this early, because ASP.NET accepts a change to
            // MasterPageFile only up to the PreInit stage.
            __ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is always encrypted, whether or not individual controls ask for it.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After a postback the browser is returned to the scroll position it had before, which
            // matters on a long form like this one.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is set before any content template is registered or built.
            this.InitializeCulture();
            // The names must match ContentPlaceHolder IDs in the master page. Each template builds
            // its content only when the master page instantiates that placeholder.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Only whitespace literals are added directly to the page. Everything else arrives
            // through the two content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// The base class runs first, then the full control tree is set up. After that file
        /// dependencies are added, and request validation mode is set last.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a fixed constant, so every instance of this page type reports the same value.
        /// </summary>
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return 132963548;
        }

        /// <summary>
        /// Request entry point for IHttpHandler. It passes the context straight to the base page,
        /// which runs the whole page lifecycle.
        /// </summary>
        [DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP
{
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Factory that creates instances of the page class without going through reflection-based
    /// construction.
    /// </summary>
    internal class FastObjectFactory_app_web_pmsempreportcard_aspx_cd3ceb6f
    {

        /// <summary>
        /// The private constructor means the class cannot be instantiated. It is used only through
        /// its static member.
        /// </summary>
        private FastObjectFactory_app_web_pmsempreportcard_aspx_cd3ceb6f()
        {
        }

        /// <summary>
        /// Returns a new page instance on each call. No state is kept between calls, so every
        /// request gets its own control tree.
        /// </summary>
        private static object Create_ASP_pms_pmsempreportcard_aspx()
        {
            return new ASP.pms_pmsempreportcard_aspx();
        }
    }
}
