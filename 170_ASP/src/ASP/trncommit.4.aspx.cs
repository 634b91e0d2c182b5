/*
 * Builds this page's control tree when the framework initializes it. The page gets its master
 * page, view state and scroll settings, and content templates for the master's head and body
 * placeholders. The body template adds a fixed sequence of controls, including an update panel and
 * a hidden panel that holds a user control. The update panel's template adds a tab container and a
 * run of hidden fields. Controls render in the order they are added, and literal fragments close
 * table markup that earlier items in the same sequence open.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class training_trncommit_aspx : global::TrnCommit, System.Web.IHttpHandler
    {
        /// <summary>
        /// Whitespace literal placed before each hidden field added inline, so the rendered markup
        /// keeps its line break and indentation.
        /// </summary>
        private const string FieldIndent = "\r\n                                        ";

        protected override void FrameworkInitialize()
        {
            // The base initialization runs first. The string resource pointer is then set before
            // the tree is built, and file dependencies are registered last.
            base.FrameworkInitialize();
            SetStringResourcePointer(__stringResource, 0);
            BuildPageTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            // Request validation is turned off for this page, so posted values reach the page
            // without ASP.NET's markup check.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// The master page file is set before the content templates are added. Each template is
        /// keyed by a placeholder name, and ASP.NET requires that name to match a
        /// ContentPlaceHolder ID in the master page.
        /// </summary>
        private void BuildPageTree(training_trncommit_aspx page)
        {
            page.MasterPageFile = "~/MasterPg.master";
            // Always encrypts the view state, whether or not any control asks for encryption.
            page.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            page.MaintainScrollPositionOnPostBack = true;
            InitializeCulture();
            AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(__BuildControlContentHead));
            AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(BuildBodyContent));
            IParserAccessor parser = page;
            // Only whitespace literals are added directly to the page, because a content page's
            // real markup comes from its content templates.
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// The order of these calls is the render order. The closing td, tr, table and div literal
        /// must come after the items that open those tags and before Panel3.
        /// </summary>
        private void BuildBodyContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control2());
            parser.AddParsedSubObject(__BuildControl__control3());
            parser.AddParsedSubObject(__BuildControl__control4());
            parser.AddParsedSubObject(__BuildControlScriptManager1());
            parser.AddParsedSubObject(__BuildControl__control5());
            parser.AddParsedSubObject(__BuildControl__control6());
            parser.AddParsedSubObject(__BuildControlLabel2());
            parser.AddParsedSubObject(__BuildControl__control7());
            parser.AddParsedSubObject(__BuildControlbtnBack());
            parser.AddParsedSubObject(__BuildControl__control8());
            parser.AddParsedSubObject(BuildUpdatePanel1());
            parser.AddParsedSubObject(CreateLiteral("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    "));
            parser.AddParsedSubObject(BuildPanel3());
            parser.AddParsedSubObject(CreateLiteral("\r\n"));
        }

        /// <summary>
        /// Stores the panel in the page field before returning it, so page code can reach it. The
        /// content template runs when the panel instantiates it.
        /// </summary>
        private UpdatePanel BuildUpdatePanel1()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel1 = panel;
            panel.TemplateControl = this;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildUpdatePanelContent);
            panel.ID = "UpdatePanel1";

            // A PostBackTrigger makes the named control cause a full page postback instead of a
            // partial update. The $-separated ID must follow the button's nesting inside
            // TabContainer1 and its tab panel.
            PostBackTrigger updateTrigger = new PostBackTrigger();
            updateTrigger.ControlID = "TabContainer1$TabPanel2$btnUpdate";
            panel.Triggers.Add(updateTrigger);

            PostBackTrigger saveReviewTrigger = new PostBackTrigger();
            saveReviewTrigger.ControlID = "TabContainer1$TabPanel4$btnSaveReview";
            panel.Triggers.Add(saveReviewTrigger);

            return panel;
        }

        /// <summary>
        /// Fields are added in pairs, first a whitespace or markup literal and then the control.
        /// The last six hidden fields are built inline through CreateHiddenField and assigned to
        /// their page fields.
        /// </summary>
        private void BuildUpdatePanelContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control10());
            parser.AddParsedSubObject(__BuildControlTabContainer1());
            parser.AddParsedSubObject(__BuildControl__control311());
            parser.AddParsedSubObject(__BuildControlHiddenField1());
            parser.AddParsedSubObject(__BuildControl__control312());
            parser.AddParsedSubObject(__BuildControltxtHFld());
            parser.AddParsedSubObject(__BuildControl__control313());
            parser.AddParsedSubObject(__BuildControlhdnQAS());
            parser.AddParsedSubObject(__BuildControl__control314());
            parser.AddParsedSubObject(__BuildControlhdnTrn());
            parser.AddParsedSubObject(__BuildControl__control315());
            parser.AddParsedSubObject(__BuildControlhdnTrCall());
            parser.AddParsedSubObject(__BuildControl__control316());
            parser.AddParsedSubObject(__BuildControlhdnTrId());
            parser.AddParsedSubObject(__BuildControl__control317());
            parser.AddParsedSubObject(__BuildControlhdnQsheetId());
            parser.AddParsedSubObject(__BuildControl__control318());
            parser.AddParsedSubObject(__BuildControlhdnreViewFor());
            parser.AddParsedSubObject(__BuildControl__control319());
            parser.AddParsedSubObject(__BuildControlhdnBackPageMnu());
            parser.AddParsedSubObject(__BuildControl__control320());
            parser.AddParsedSubObject(__BuildControlhdnGUID());
            parser.AddParsedSubObject(__BuildControl__control321());
            parser.AddParsedSubObject(__BuildControlhdnBackPage());
            parser.AddParsedSubObject(__BuildControl__control322());
            parser.AddParsedSubObject(__BuildControlhdnUploadedFile());
            parser.AddParsedSubObject(__BuildControl__control323());
            parser.AddParsedSubObject(__BuildControlhdnTT_Doc());

            parser.AddParsedSubObject(CreateLiteral(FieldIndent));
            hdnTransID = CreateHiddenField("hdnTransID");
            parser.AddParsedSubObject(hdnTransID);

            parser.AddParsedSubObject(CreateLiteral(FieldIndent));
            hdnCerti_Doc = CreateHiddenField("hdnCerti_Doc");
            parser.AddParsedSubObject(hdnCerti_Doc);

            parser.AddParsedSubObject(CreateLiteral(FieldIndent));
            hdnSelectedGroup = CreateHiddenField("hdnSelectedGroup");
            parser.AddParsedSubObject(hdnSelectedGroup);

            parser.AddParsedSubObject(CreateLiteral(FieldIndent));
            hdnPreQsheetId = CreateHiddenField("hdnPreQsheetId");
            // Unlike the other inline hidden fields, which start empty, this one starts at "0".
            hdnPreQsheetId.Value = "0";
            parser.AddParsedSubObject(hdnPreQsheetId);

            parser.AddParsedSubObject(CreateLiteral(FieldIndent));
            hdnPreAppid = CreateHiddenField("hdnPreAppid");
            parser.AddParsedSubObject(hdnPreAppid);

            parser.AddParsedSubObject(CreateLiteral(FieldIndent));
            hdnLinkButton = CreateHiddenField("hdnLinkButton");
            parser.AddParsedSubObject(hdnLinkButton);

            // Closes the td, tr and table markup inside the update panel's template.
            parser.AddParsedSubObject(CreateLiteral("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
        }

        /// <summary>
        /// Panel3 is hidden with an inline display: none style and sized at 600 by 500 pixels, with
        /// both scroll bars. It holds QList1 and has the modalPopup CSS class.
        /// </summary>
        private Panel BuildPanel3()
        {
            Panel panel = new Panel();
            Panel3 = panel;
            panel.TemplateControl = this;
            // The theme's stylesheet skin is applied before the explicit properties are set, so
            // the size, scroll and CSS settings below override any skin values.
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "Panel3";
            IAttributeAccessor attributes = panel;
            attributes.SetAttribute("Style", "display: none");
            panel.Width = new Unit(600d, UnitType.Pixel);
            panel.Height = new Unit(500d, UnitType.Pixel);
            panel.ScrollBars = ScrollBars.Both;
            panel.CssClass = "modalPopup";

            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildQList1());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return panel;
        }

        private usercontrols_qlist_ascx BuildQList1()
        {
            // The user control is initialized against this page before its ID is set, and it is
            // stored in the QList1 field for page code to use.
            usercontrols_qlist_ascx list = new usercontrols_qlist_ascx();
            QList1 = list;
            list.InitializeAsUserControl(this.Page);
            list.ID = "QList1";
            return list;
        }

        /// <summary>
        /// Marks the literal as belonging to this page as its template control, the same way the
        /// other built controls are set up.
        /// </summary>
        private LiteralControl CreateLiteral(string text)
        {
            LiteralControl literal = new LiteralControl(text);
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Makes an empty HiddenField owned by this page with the given ID. Callers assign it to a
        /// page field and set any starting value.
        /// </summary>
        private HiddenField CreateHiddenField(string id)
        {
            HiddenField field = new HiddenField();
            field.TemplateControl = this;
            field.ID = id;
            return field;
        }
    }
}
