/*
 * Builds a master page's control tree: a form, its two content placeholders with fallback content,
 * footer labels and a link, three hidden scrolling panels that each wrap a user control, and a set
 * of hidden fields. Each builder method creates one control, stores it in the matching field of
 * the class so code-behind can reach it, sets its ID and properties, and returns it to its
 * parent's builder. The parent then adds the children with AddParsedSubObject in a fixed order,
 * which sets their positions in its Controls collection. The form builder is the root of this
 * chain: it calls every other builder, directly or through a panel or div builder, and then routes
 * its rendering through a render delegate.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class masterpg_master : global::MasterPg {
        
        #line hidden

        /// <summary>
        /// Creates BodyContentPlaceHolder and fills it either from a content page's template or,
        /// when no template is available, from the default literal that __BuildControl__control73
        /// returns. The returned placeholder becomes one of form1's children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlBodyContentPlaceHolder() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            // The field is set before any other setup, so the code-behind field and the child
            // added to form1 are the same instance.
            this.BodyContentPlaceHolder = @__ctrl;
            @__ctrl.ID = "BodyContentPlaceHolder";
            // ContentTemplates holds the templates supplied by the content page, keyed by
            // placeholder ID. The template field is assigned only when that dictionary exists; a
            // lookup that yields null sends control to the default branch below.
            if ((this.ContentTemplates != null)) {
                this.@__Template_BodyContentPlaceHolder = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["BodyContentPlaceHolder"]));
            }
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.IParserAccessor __parser;
            if ((this.@__Template_BodyContentPlaceHolder != null)) {
                // A content page supplied markup for this ID, so its template is instantiated
                // inside the placeholder and the default content is not built at all.
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_BodyContentPlaceHolder);
            }
            else {
                // Fallback path: with no template, the placeholder shows the master's own default
                // literal, added as its only parsed child.
                __ctrl1 = this.@__BuildControl__control73();
                __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(__ctrl1);
            }
            // Hands the finished control to the trace hook with a fixed array. For this
            // placeholder that array is the control, null, 95086, 262 and false. In this class the
            // last flag is true only in the LiteralControl builders.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 95086, 262, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the default content for BodyContentPlaceHolder2: a literal div with the classes
        /// loading and dtloader and an ellipsis entity, written out unchanged as HTML. It is used
        /// only when no content page fills that placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            <div class=""loading dtloader"">
                                Loading&#8230;
                            </div>
                        ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 95442, 170, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Follows the same pattern as the first placeholder, using the ID BodyContentPlaceHolder2.
        /// If ContentTemplates has an entry for that ID, the template is instantiated. Otherwise
        /// the loading div from __BuildControl__control74 becomes the placeholder's only child, so
        /// a page that leaves this region empty still shows that markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlBodyContentPlaceHolder2() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.BodyContentPlaceHolder2 = @__ctrl;
            @__ctrl.ID = "BodyContentPlaceHolder2";
            if ((this.ContentTemplates != null)) {
                // The dictionary key must equal the ID set just above. A content page's matching
                // Content region is found only through this string.
                this.@__Template_BodyContentPlaceHolder2 = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["BodyContentPlaceHolder2"]));
            }
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.IParserAccessor __parser;
            // Same choice as in the first placeholder: template content replaces the default
            // entirely; the two are never combined.
            if ((this.@__Template_BodyContentPlaceHolder2 != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_BodyContentPlaceHolder2);
            }
            else {
                __ctrl1 = this.@__BuildControl__control74();
                __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(__ctrl1);
            }
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 95374, 263, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblVer with empty text. Whatever it shows must be assigned after construction
        /// through the lblVer field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblVer() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblVer = @__ctrl;
            // The page's style sheet skin is applied before ID and Text are set. Values assigned
            // afterward therefore override anything the skin sets for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVer";
            @__ctrl.Text = "";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 96115, 58, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblYear with a fixed literal text. Code that changes it must do so through the
        /// lblYear field after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblYear() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblYear";
            @__ctrl.Text = "2021";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 96395, 63, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Terms LinkButton. Its click is handled entirely in the browser: it opens a
        /// new window and never posts back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "color: #271c79 !important;");
            @__ctrl.ID = "LinkButton1";
            @__ctrl.Text = "Terms";
            // OnClientClick runs before the LinkButton's postback script. Because it returns
            // false, the postback is cancelled, so no server Click event fires for this button.
            @__ctrl.OnClientClick = "window.open(\'https://vendor.example/terms-and-conditions\', \'_blank\'); retur" +
                "n false;";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 97263, 208, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblSupportKey with empty text. It has both a raw inline style that floats it
        /// right with a fixed width and the CSS class topheader-email.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSupportKey() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSupportKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "float: right; width: 200px !important;");
            @__ctrl.CssClass = "topheader-email";
            @__ctrl.ID = "lblSupportKey";
            @__ctrl.Text = "";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 97523, 139, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that keeps the markup's line break and indentation before the
        /// user control inside PanelUA. __BuildControl__control77 and __BuildControl__control79
        /// play the same role in the other two panels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 97832, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the spnUserAgreement user control. Unlike the other builders, this one passes
        /// nothing to the trace hook.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::usercontrols_useragreement_ascx @__BuildControlspnUserAgreement() {
            global::usercontrols_useragreement_ascx @__ctrl;
            @__ctrl = new global::usercontrols_useragreement_ascx();
            this.spnUserAgreement = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "spnUserAgreement";
            // The user control is visible on the server so that it renders. Hiding it from the
            // user is left to the parent panel's display:none style.
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal after spnUserAgreement. It becomes the third and last child
        /// of PanelUA.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 97927, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates PanelUA, a hidden scrolling container around spnUserAgreement. PanelPP and
        /// PanelDIS are built the same way around their own user controls, and all three share the
        /// class RsmodalUA.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanelUA() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelUA = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelUA";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            // ScrollBars.Auto makes the panel render overflow:auto, so long content scrolls inside
            // the panel instead of stretching it.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "RsmodalUA";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control75();
            global::usercontrols_useragreement_ascx __ctrl2;
            __ctrl2 = this.@__BuildControlspnUserAgreement();
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.@__BuildControl__control76();
            global::System.Web.UI.IParserAccessor __parser;
            __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The three children are added in markup order: whitespace, the user control,
            // whitespace. The user control therefore sits at index 1 of PanelUA's Controls
            // collection.
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 97732, 225, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 98095, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates spnPrivacyPolicy. It is initialized against the page and made visible exactly
        /// like spnUserAgreement, and it skips the trace hook too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::usercontrols_privacypolicy_ascx @__BuildControlspnPrivacyPolicy() {
            global::usercontrols_privacypolicy_ascx @__ctrl;
            @__ctrl = new global::usercontrols_privacypolicy_ascx();
            this.spnPrivacyPolicy = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "spnPrivacyPolicy";
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 98190, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds PanelPP with the same hidden, auto-scrolling, RsmodalUA setup as PanelUA. It
        /// wraps spnPrivacyPolicy between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanelPP() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelPP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelPP";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "RsmodalUA";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control77();
            global::usercontrols_privacypolicy_ascx __ctrl2;
            __ctrl2 = this.@__BuildControlspnPrivacyPolicy();
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.@__BuildControl__control78();
            global::System.Web.UI.IParserAccessor __parser;
            __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            // PanelPP's trace array is the control, null, 97995, 225 and false. This matches
            // PanelUA in everything except the first number.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 97995, 225, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 98359, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates spnDisclaimer, the third user control. It is set up the same way as the other
        /// two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::usercontrols_disclaimer_ascx @__BuildControlspnDisclaimer() {
            global::usercontrols_disclaimer_ascx @__ctrl;
            @__ctrl = new global::usercontrols_disclaimer_ascx();
            this.spnDisclaimer = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "spnDisclaimer";
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 98448, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds PanelDIS, the last of the three hidden panels, wrapping spnDisclaimer. Its trace
        /// array is the control, null, 98258, 220 and false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanelDIS() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelDIS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelDIS";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "RsmodalUA";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control79();
            global::usercontrols_disclaimer_ascx __ctrl2;
            __ctrl2 = this.@__BuildControlspnDisclaimer();
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.@__BuildControl__control80();
            global::System.Web.UI.IParserAccessor __parser;
            __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 98258, 220, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field hdnDomain. A HiddenField renders as an input of type hidden, so
        /// its Value travels to the browser and is posted back with the form. ViewState is
        /// explicitly enabled here and on the next three fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnDomain() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnDomain = @__ctrl;
            @__ctrl.ID = "hdnDomain";
            @__ctrl.EnableViewState = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99360, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnCurrentMenu, also with ViewState explicitly enabled. Its Value round-trips
        /// through the form post like the other hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCurrentMenu() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCurrentMenu = @__ctrl;
            @__ctrl.ID = "hdnCurrentMenu";
            @__ctrl.EnableViewState = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99446, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnFirstMenuID, with ViewState explicitly enabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFirstMenuID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFirstMenuID = @__ctrl;
            @__ctrl.ID = "hdnFirstMenuID";
            @__ctrl.EnableViewState = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99537, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnThirdMenuID, the last hidden field that sets EnableViewState itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnThirdMenuID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnThirdMenuID = @__ctrl;
            @__ctrl.ID = "hdnThirdMenuID";
            @__ctrl.EnableViewState = true;
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99628, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnQASSheet_Id. From here on, the hidden field builders leave EnableViewState at
        /// whatever value the control already has.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnQASSheet_Id() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnQASSheet_Id = @__ctrl;
            @__ctrl.ID = "hdnQASSheet_Id";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99719, 54, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnQASEmp_code. Like the other hidden fields, it has no skin applied and only
        /// its ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnQASEmp_code() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnQASEmp_code = @__ctrl;
            @__ctrl.ID = "hdnQASEmp_code";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99787, 54, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnQASEmpAnsApp_id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnQASEmpAnsApp_id() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnQASEmpAnsApp_id = @__ctrl;
            @__ctrl.ID = "hdnQASEmpAnsApp_id";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99855, 58, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnNewFeatureNoti.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnNewFeatureNoti() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnNewFeatureNoti = @__ctrl;
            @__ctrl.ID = "hdnNewFeatureNoti";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99927, 57, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnWebVer. Its Value starts unset, and anything it carries must be assigned
        /// through the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnWebVer() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnWebVer = @__ctrl;
            @__ctrl.ID = "hdnWebVer";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99998, 49, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnSessTime.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnSessTime() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnSessTime = @__ctrl;
            @__ctrl.ID = "hdnSessTime";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100061, 51, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnPayrollUser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnPayrollUser() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnPayrollUser = @__ctrl;
            @__ctrl.ID = "hdnPayrollUser";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100126, 54, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnSettingsColor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnSettingsColor() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnSettingsColor = @__ctrl;
            @__ctrl.ID = "hdnSettingsColor";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100194, 56, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnResolveNavbarPath.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnResolveNavbarPath() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnResolveNavbarPath = @__ctrl;
            @__ctrl.ID = "hdnResolveNavbarPath";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100264, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnGridPageSize, the last hidden field added directly to form1. hdncontrolList
        /// is nested inside LiSelID instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnGridPageSize() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnGridPageSize = @__ctrl;
            @__ctrl.ID = "hdnGridPageSize";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100338, 55, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before hdncontrolList inside the LiSelID div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100467, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdncontrolList. Its parent is the LiSelID div, not form1, so in the control tree
        /// it is a grandchild of the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdncontrolList() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdncontrolList = @__ctrl;
            @__ctrl.ID = "hdncontrolList";
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100485, 54, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal inside LiSelID, added after hdncontrolList.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100539, 14, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds LiSelID as a plain div with ID LiSelID that holds hdncontrolList between two
        /// whitespace literals. Since it is an HtmlGenericControl, the server can reach it through
        /// the LiSelID field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlLiSelID() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.LiSelID = @__ctrl;
            @__ctrl.ID = "LiSelID";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "visibility: hidden");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control81();
            global::System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.@__BuildControlhdncontrolList();
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.@__BuildControl__control82();
            global::System.Web.UI.IParserAccessor __parser;
            __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100407, 152, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1, the root that gathers every other control. It calls 39 child builders in
        /// markup order, then adds each result as a parsed child in the same order. The
        /// BodyContentPlaceHolder builders run here, so the content templates are resolved during
        /// this call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            // The first child comes from __BuildControl__control47, which returns an HtmlTable.
            // The builders for the menus, images, links and literals that follow are called in
            // turn, each returning its own typed control.
            __ctrl1 = this.@__BuildControl__control47();
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.@__BuildControllogOutMenu();
            global::System.Web.UI.WebControls.Literal __ctrl3;
            __ctrl3 = this.@__BuildControlLiteral1_old();
            global::System.Web.UI.WebControls.Menu __ctrl4;
            __ctrl4 = this.@__BuildControlMenuHome();
            global::System.Web.UI.WebControls.Menu __ctrl5;
            __ctrl5 = this.@__BuildControlMenu1();
            global::System.Web.UI.WebControls.Image __ctrl6;
            __ctrl6 = this.@__BuildControlimgClientTop();
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl7;
            __ctrl7 = this.@__BuildControlliMoodoMeter();
            global::System.Web.UI.WebControls.Image __ctrl8;
            __ctrl8 = this.@__BuildControlempphoto();
            global::System.Web.UI.WebControls.Image __ctrl9;
            __ctrl9 = this.@__BuildControlempphoto2();
            global::System.Web.UI.WebControls.HyperLink __ctrl10;
            __ctrl10 = this.@__BuildControlhpLinkedin();
            global::System.Web.UI.WebControls.HyperLink __ctrl11;
            __ctrl11 = this.@__BuildControlhpFacebook();
            global::System.Web.UI.WebControls.HyperLink __ctrl12;
            __ctrl12 = this.@__BuildControlhpTwitter();
            global::System.Web.UI.WebControls.HyperLink __ctrl13;
            __ctrl13 = this.@__BuildControlhpKoo();
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl14;
            __ctrl14 = this.@__BuildControliEssDataPath();
            global::System.Web.UI.WebControls.Literal __ctrl15;
            __ctrl15 = this.@__BuildControlLiteral1();
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl16;
            // The two content placeholders are built here, between the literal and the footer
            // labels, so page content lands at that position in the form.
            __ctrl16 = this.@__BuildControlBodyContentPlaceHolder();
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl17;
            __ctrl17 = this.@__BuildControlBodyContentPlaceHolder2();
            global::System.Web.UI.WebControls.Label __ctrl18;
            __ctrl18 = this.@__BuildControllblVer();
            global::System.Web.UI.WebControls.Label __ctrl19;
            __ctrl19 = this.@__BuildControllblYear();
            global::System.Web.UI.WebControls.LinkButton __ctrl20;
            __ctrl20 = this.@__BuildControlLinkButton1();
            global::System.Web.UI.WebControls.Label __ctrl21;
            __ctrl21 = this.@__BuildControllblSupportKey();
            global::System.Web.UI.WebControls.Panel __ctrl22;
            // The three hidden panels are built after the footer controls and before the hidden
            // fields.
            __ctrl22 = this.@__BuildControlPanelUA();
            global::System.Web.UI.WebControls.Panel __ctrl23;
            __ctrl23 = this.@__BuildControlPanelPP();
            global::System.Web.UI.WebControls.Panel __ctrl24;
            __ctrl24 = this.@__BuildControlPanelDIS();
            global::System.Web.UI.WebControls.HiddenField __ctrl25;
            __ctrl25 = this.@__BuildControlhdnDomain();
            global::System.Web.UI.WebControls.HiddenField __ctrl26;
            __ctrl26 = this.@__BuildControlhdnCurrentMenu();
            global::System.Web.UI.WebControls.HiddenField __ctrl27;
            __ctrl27 = this.@__BuildControlhdnFirstMenuID();
            global::System.Web.UI.WebControls.HiddenField __ctrl28;
            __ctrl28 = this.@__BuildControlhdnThirdMenuID();
            global::System.Web.UI.WebControls.HiddenField __ctrl29;
            __ctrl29 = this.@__BuildControlhdnQASSheet_Id();
            global::System.Web.UI.WebControls.HiddenField __ctrl30;
            __ctrl30 = this.@__BuildControlhdnQASEmp_code();
            global::System.Web.UI.WebControls.HiddenField __ctrl31;
            __ctrl31 = this.@__BuildControlhdnQASEmpAnsApp_id();
            global::System.Web.UI.WebControls.HiddenField __ctrl32;
            __ctrl32 = this.@__BuildControlhdnNewFeatureNoti();
            global::System.Web.UI.WebControls.HiddenField __ctrl33;
            __ctrl33 = this.@__BuildControlhdnWebVer();
            global::System.Web.UI.WebControls.HiddenField __ctrl34;
            __ctrl34 = this.@__BuildControlhdnSessTime();
            global::System.Web.UI.WebControls.HiddenField __ctrl35;
            __ctrl35 = this.@__BuildControlhdnPayrollUser();
            global::System.Web.UI.WebControls.HiddenField __ctrl36;
            __ctrl36 = this.@__BuildControlhdnSettingsColor();
            global::System.Web.UI.WebControls.HiddenField __ctrl37;
            __ctrl37 = this.@__BuildControlhdnResolveNavbarPath();
            global::System.Web.UI.WebControls.HiddenField __ctrl38;
            __ctrl38 = this.@__BuildControlhdnGridPageSize();
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl39;
            __ctrl39 = this.@__BuildControlLiSelID();
            global::System.Web.UI.IParserAccessor __parser;
            // The form is addressed through IParserAccessor so that each child goes through
            // AddParsedSubObject, the same path parsed markup takes.
            __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The calls must keep the order __ctrl1 to __ctrl39, because it fixes each child's
            // index in form1's Controls collection. Inserting or moving one shifts every later
            // index.
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(__ctrl21);
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(__ctrl23);
            __parser.AddParsedSubObject(__ctrl24);
            __parser.AddParsedSubObject(__ctrl25);
            __parser.AddParsedSubObject(__ctrl26);
            __parser.AddParsedSubObject(__ctrl27);
            __parser.AddParsedSubObject(__ctrl28);
            __parser.AddParsedSubObject(__ctrl29);
            __parser.AddParsedSubObject(__ctrl30);
            __parser.AddParsedSubObject(__ctrl31);
            __parser.AddParsedSubObject(__ctrl32);
            __parser.AddParsedSubObject(__ctrl33);
            __parser.AddParsedSubObject(__ctrl34);
            __parser.AddParsedSubObject(__ctrl35);
            __parser.AddParsedSubObject(__ctrl36);
            __parser.AddParsedSubObject(__ctrl37);
            __parser.AddParsedSubObject(__ctrl38);
            __parser.AddParsedSubObject(__ctrl39);
            // A render method delegate replaces the form's default child rendering. When the form
            // renders its children, __Renderform1 is called with the writer and the form, and it
            // decides how the children are output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            // form1 is registered with the trace hook last, after all of its children have been
            // built and added, using the array control, null, 58467, 32 and false.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl, null, 58467, 32, false });
            return @__ctrl;
        }
    }
}
