/*
 * Builds the control tree of a tabbed page whose last tab is headed "Employee Report Card SetUp".
 * FrameworkInitialize calls __BuildControlTree, which sets page options and registers two content
 * templates, HeadContentPlaceHolder and BodyContentPlaceHolder. The body template adds labels, a
 * ScriptManager and a TabContainer whose TabPanels each come from their own builder method. The
 * builders mostly follow one pattern: create the control, store it in its page field where there
 * is one, apply the skin, set properties, add children in markup order through
 * IParserAccessor.AddParsedSubObject, and pass the control to the trace helper before returning
 * it.
 */
namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using AjaxControlToolkit;
    
    public partial class pms_pmsstdsett_aspx : global::PMSStdSett, System.Web.IHttpHandler {
		
		#pragma warning disable 1998
        /// <summary>
        /// Fills the report card tab's content container. Literal markup alternates with
        /// checkboxes, HTML table rows, a generic element and two buttons, and the order of the
        /// AddParsedSubObject calls is their render order. Locals of the same type are reused, so
        /// each holds only the latest control built. The built children stay reachable through the
        /// container's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control336(System.Web.UI.Control __ctrl) {
            // The container is handled through IParserAccessor so that children are added the same
            // way parsed markup adds them.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.CheckBox __ctrl2;
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            System.Web.UI.WebControls.CheckBox __ctrl5;
            System.Web.UI.WebControls.Button __ctrl6;
            System.Web.UI.WebControls.Button __ctrl7;
            
            __ctrl1 = this.__BuildControl__control337();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl2 = this.__BuildControlchkshowprogressbar();
            @__parser.AddParsedSubObject(__ctrl2);
            
            __ctrl1 = this.__BuildControl__control338();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl2 = this.__BuildControlchkShowGoalHeadCategoryWtg();
            @__parser.AddParsedSubObject(__ctrl2);
            
            __ctrl1 = this.__BuildControl__control339();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl3 = this.__BuildControltrShowSlabInfoWithRating();
            @__parser.AddParsedSubObject(__ctrl3);
            
            __ctrl1 = this.__BuildControl__control346();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl4 = this.__BuildControlbankfields();
            @__parser.AddParsedSubObject(__ctrl4);
            
            __ctrl1 = this.__BuildControl__control359();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl5 = this.__BuildControlchkShowTrainingAndKnowledge();
            @__parser.AddParsedSubObject(__ctrl5);
            
            __ctrl1 = this.__BuildControl__control360();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl5 = this.__BuildControlchkShowPotentialAssessments();
            @__parser.AddParsedSubObject(__ctrl5);
            
            __ctrl1 = this.__BuildControl__control361();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl3 = this.__BuildControltrShowPastAppraisalData();
            @__parser.AddParsedSubObject(__ctrl3);
            
            __ctrl1 = this.__BuildControl__control368();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl3 = this.__BuildControltrShow9boxData();
            @__parser.AddParsedSubObject(__ctrl3);
            
            __ctrl1 = this.__BuildControl__control375();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl3 = this.__BuildControltrShowmanagerRemarks();
            @__parser.AddParsedSubObject(__ctrl3);
            
            __ctrl1 = this.__BuildControl__control382();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl3 = this.__BuildControltrShowFinalassessmentRemarkRating();
            @__parser.AddParsedSubObject(__ctrl3);
            
            __ctrl1 = this.__BuildControl__control389();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl3 = this.__BuildControltrManagerFeedback();
            @__parser.AddParsedSubObject(__ctrl3);
            
            __ctrl1 = this.__BuildControl__control396();
            @__parser.AddParsedSubObject(__ctrl1);
            
            // The save button follows all the setting rows, and a second button follows it; moving
            // these calls moves where the buttons render.
            __ctrl6 = this.__BuildControlbtnsavecardsetup();
            @__parser.AddParsedSubObject(__ctrl6);
            
            __ctrl1 = this.__BuildControl__control397();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl7 = this.__BuildControlbtnpostback();
            @__parser.AddParsedSubObject(__ctrl7);
            
            __ctrl1 = this.__BuildControl__control398();
            @__parser.AddParsedSubObject(__ctrl1);
        }
		#pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The new tab is stored in the pnlscorecardsetup field before it is returned so page code
        /// can reach it. Its content is not built here. It is wrapped in a CompiledTemplateBuilder
        /// that runs __BuildControl__control336 when the template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel __BuildControlpnlscorecardsetup() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            
            this.pnlscorecardsetup = @__ctrl;
            
            // The stylesheet skin is applied before the properties below are set, so the explicit
            // ID and HeaderText win over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control336));
            
            @__ctrl.ID = "pnlscorecardsetup";
            
            @__ctrl.HeaderText = "Employee Report Card SetUp";
            
            // The last flag is false for element controls and true for plain literal text in every
            // call in this file.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 134248, 10281, false });
            return @__ctrl;
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        /// <summary>
        /// Whitespace literal that keeps the text between the last tab panel and the container's
        /// closing tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control399() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 144529, 18, true });
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the tab strip holding all the settings tabs. Tab index 0 is active on first
        /// render, and the client function Tab_SelectionChanged is named to run when the user
        /// switches tabs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {
            global::AjaxControlToolkit.TabContainer @__ctrl;
            
            @__ctrl = new global::AjaxControlToolkit.TabContainer();
            
            this.TabContainer1 = @__ctrl;
            
            // Sets the page as the container's template owner.
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "TabContainer1";
            
            // Sizes the tab strip to the full width of its parent element.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
            @__ctrl.ActiveTabIndex = ((int)(0));
            
            @__ctrl.OnClientActiveTabChanged = "Tab_SelectionChanged";
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            global::AjaxControlToolkit.TabPanel __ctrl2;
            
            // Literal text and seven TabPanel builders alternate. The tabs appear in the order
            // they are added here, and the report card tab comes last.
            __ctrl1 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl2 = this.__BuildControlpnlGeneralSett();
            @__parser.AddParsedSubObject(__ctrl2);
            
            __ctrl1 = this.__BuildControl__control134();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl2 = this.__BuildControlpnlLabelSett();
            @__parser.AddParsedSubObject(__ctrl2);
            
            __ctrl1 = this.__BuildControl__control171();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl2 = this.__BuildControlpnlPMSRating();
            @__parser.AddParsedSubObject(__ctrl2);
            
            __ctrl1 = this.__BuildControl__control182();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl2 = this.__BuildControlTabPanel1();
            @__parser.AddParsedSubObject(__ctrl2);
            
            __ctrl1 = this.__BuildControl__control190();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl2 = this.__BuildControlpnl9BoxSetup();
            @__parser.AddParsedSubObject(__ctrl2);
            
            __ctrl1 = this.__BuildControl__control285();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl2 = this.__BuildControlpnlRatingslabsetup();
            @__parser.AddParsedSubObject(__ctrl2);
            
            __ctrl1 = this.__BuildControl__control335();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl2 = this.__BuildControlpnlscorecardsetup();
            @__parser.AddParsedSubObject(__ctrl2);
            
            __ctrl1 = this.__BuildControl__control399();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38236, 106330, false });
            return @__ctrl;
        }
        #pragma warning restore 1998
		#pragma warning disable 1998
        /// <summary>
        /// Emits the closing td, tr and table tags after the tab container. It is added as the last
        /// body child so these tags end the body markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control400() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 144566, 50, true });
            return @__ctrl;
        }
        #pragma warning restore 1998
		#pragma warning disable 1998
        /// <summary>
        /// Builds the body placeholder content. The ScriptManager is added ahead of the
        /// TabContainer, because AJAX Control Toolkit controls need one on the page. Label5,
        /// lblMsg1 and lblErrMsg come next, then the tab container and the closing markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            global::AjaxControlToolkit.TabContainer __ctrl3;
            
            __ctrl1 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl1);
            
            // The ScriptManager is added straight from its builder without keeping a local
            // reference.
            @__parser.AddParsedSubObject(this.__BuildControlScriptManager1());
            
            __ctrl1 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl1 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl2 = this.__BuildControlLabel5();
            @__parser.AddParsedSubObject(__ctrl2);
            
            __ctrl1 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl2 = this.__BuildControllblMsg1();
            @__parser.AddParsedSubObject(__ctrl2);
            
            __ctrl1 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl2 = this.__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(__ctrl2);
            
            __ctrl1 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl1);
            
            __ctrl3 = this.__BuildControlTabContainer1();
            @__parser.AddParsedSubObject(__ctrl3);
            
            __ctrl1 = this.__BuildControl__control400();
            @__parser.AddParsedSubObject(__ctrl1);
        }
        #pragma warning restore 1998
		#pragma warning disable 1998
        /// <summary>
        /// Applies page-level settings and registers the content templates. It adds no visible
        /// controls of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(pms_pmsstdsett_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
    // The page renders inside this master page, and the templates registered below fill its
    // placeholders.
    @__ctrl.MasterPageFile = "~/MasterPg.master";
    
    // View state is always encrypted, and the browser's scroll position is restored after each
    // postback.
    @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
    @__ctrl.MaintainScrollPositionOnPostBack = true;
    // Culture is initialized here, before any content template is registered or built.
    this.InitializeCulture();
    
            // Templates are only registered here, not built. They are instantiated into the
            // master's placeholders with these exact names, so the names must match placeholders
            // in ~/MasterPg.master.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            
            // Only whitespace literals sit at page level; all visible markup comes through the
            // content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        #pragma warning restore 1998

        /// <summary>
        /// Runs when the page object is initialized, before the request lifecycle events. The base
        /// call comes first, then the control tree is built, then file dependencies are added so
        /// that changes to those files invalidate the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant that ASP.NET uses as this page type's hash code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -555760891;
        }
        
        /// <summary>
        /// Delegates request handling to the base Page pipeline unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Holds the MethodInfo that __PageInspector_LoadHelper returns for the name SetTraceData.
        /// It is resolved once, when the type is first initialized.
        /// </summary>
        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
