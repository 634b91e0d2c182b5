/*
 * Builds the control tree of an admin page shown inside MasterPg.master. FrameworkInitialize calls
 * __BuildControlTree, which sets page options and registers templates for the head and body
 * content placeholders. The body template adds ScriptManager1, Label1 and UpdatePanel1, whose own
 * template holds MultiView1 with its list, entry and edit views. Each control builder creates a
 * control, stores it in the matching page field, applies the stylesheet skin before setting
 * explicit properties, and returns it to its caller to be added as a child. The order of
 * AddParsedSubObject calls is the render order, and literal HTML fragments placed between controls
 * open and close table rows and cells.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class adm_grbrsett_aspx : global::GRBRSett, System.Web.IHttpHandler
    {

        /// <summary>
        /// Stores the label in lblErrMsgF before configuring it, then applies the stylesheet skin
        /// before ID and the red ForeColor, so these explicit values override any skin values.
        /// </summary>
        private Label __BuildControllblErrMsgF()
        {
            Label label = new Label();
            lblErrMsgF = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblErrMsgF";
            label.ForeColor = Color.Red;
            return label;
        }

        private LiteralControl BuildEditViewSaveRowLiteral()
        {
            // Closes the cell and row holding the message labels and opens a new row and cell, so
            // the Save and Cancel buttons render on a row of their own.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Follows the label builder's pattern; wiring Click here means btnSave_Click runs on the
        /// postback raised when Save is pressed.
        /// </summary>
        private Button __BuildControlbtnSave()
        {
            Button button = new Button();
            btnSave = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSave";
            button.Text = "Save";
            button.Click += new EventHandler(btnSave_Click);
            return button;
        }

        private LiteralControl BuildEditViewButtonSpacerLiteral()
        {
            // Whitespace only, separating the Save and Cancel buttons in the rendered markup.
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Mirrors btnSave, with btnCancel_Click handling the Cancel postback.
        /// </summary>
        private Button __BuildControlbtnCancel()
        {
            Button button = new Button();
            btnCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCancel";
            button.Text = "Cancel";
            button.Click += new EventHandler(btnCancel_Click);
            return button;
        }

        private LiteralControl BuildEditViewTableEndLiteral()
        {
            // Closes the button cell, its row and the table, so it must stay the last child added
            // to the edit view.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
        }

        /// <summary>
        /// Adds the edit view's children in markup order, with the numbered __BuildControl__control
        /// builders placed between the labels, then Panel2, the message labels and the Save/Cancel
        /// row. Moving a call moves that control in the rendered page and can split the table
        /// markup carried by the literals around it.
        /// </summary>
        private View __BuildControlEditView()
        {
            View view = new View();
            EditView = view;
            view.ID = "EditView";

            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control122());
            parser.AddParsedSubObject(__BuildControllblMsg1());
            parser.AddParsedSubObject(__BuildControl__control123());
            parser.AddParsedSubObject(__BuildControllblErrMsg1());
            parser.AddParsedSubObject(__BuildControl__control124());
            parser.AddParsedSubObject(__BuildControllblAR());
            parser.AddParsedSubObject(__BuildControl__control125());
            parser.AddParsedSubObject(__BuildControllblDispGrade());
            parser.AddParsedSubObject(__BuildControl__control126());
            parser.AddParsedSubObject(__BuildControllblShowGrade());
            parser.AddParsedSubObject(__BuildControl__control127());
            parser.AddParsedSubObject(__BuildControllblDispBranch());
            parser.AddParsedSubObject(__BuildControl__control128());
            parser.AddParsedSubObject(__BuildControllblShowBranch());
            parser.AddParsedSubObject(__BuildControl__control129());
            parser.AddParsedSubObject(__BuildControllblDispDept());
            parser.AddParsedSubObject(__BuildControl__control130());
            parser.AddParsedSubObject(__BuildControllblShowDept());
            parser.AddParsedSubObject(__BuildControl__control131());
            parser.AddParsedSubObject(__BuildControllblDispDiv());
            parser.AddParsedSubObject(__BuildControl__control132());
            parser.AddParsedSubObject(__BuildControllblShowDiv());
            parser.AddParsedSubObject(__BuildControl__control133());
            parser.AddParsedSubObject(__BuildControllblDispUnit());
            parser.AddParsedSubObject(__BuildControl__control134());
            parser.AddParsedSubObject(__BuildControllblShowUnit());
            parser.AddParsedSubObject(__BuildControl__control135());
            parser.AddParsedSubObject(__BuildControllblDispCat());
            parser.AddParsedSubObject(__BuildControl__control136());
            parser.AddParsedSubObject(__BuildControllblShowCat());
            parser.AddParsedSubObject(__BuildControl__control137());
            parser.AddParsedSubObject(__BuildControllblDispGrp());
            parser.AddParsedSubObject(__BuildControl__control138());
            parser.AddParsedSubObject(__BuildControllblShowGrp());
            parser.AddParsedSubObject(__BuildControl__control139());
            parser.AddParsedSubObject(__BuildControllblNote());
            parser.AddParsedSubObject(__BuildControl__control140());
            parser.AddParsedSubObject(__BuildControllblGrid1TotalRec());
            parser.AddParsedSubObject(__BuildControl__control141());
            parser.AddParsedSubObject(__BuildControllblGrid1Selection());
            parser.AddParsedSubObject(__BuildControl__control142());
            parser.AddParsedSubObject(__BuildControlPanel2());
            parser.AddParsedSubObject(__BuildControl__control169());
            parser.AddParsedSubObject(__BuildControllblMsgF());
            parser.AddParsedSubObject(__BuildControl__control170());
            parser.AddParsedSubObject(__BuildControllblErrMsgF());
            parser.AddParsedSubObject(BuildEditViewSaveRowLiteral());
            parser.AddParsedSubObject(__BuildControlbtnSave());
            parser.AddParsedSubObject(BuildEditViewButtonSpacerLiteral());
            parser.AddParsedSubObject(__BuildControlbtnCancel());
            parser.AddParsedSubObject(BuildEditViewTableEndLiteral());
            return view;
        }

        private LiteralControl BuildMultiViewEndLiteral()
        {
            return new LiteralControl("\r\n                            ");
        }

        /// <summary>
        /// A MultiView renders only its active View; this builder leaves ActiveViewIndex at its
        /// default of -1, so no view shows unless it is set later.
        /// </summary>
        private MultiView __BuildControlMultiView1()
        {
            MultiView multiView = new MultiView();
            MultiView1 = multiView;
            multiView.TemplateControl = this;
            multiView.ID = "MultiView1";

            IParserAccessor parser = multiView;
            parser.AddParsedSubObject(__BuildControl__control10());
            parser.AddParsedSubObject(__BuildControlListView());
            parser.AddParsedSubObject(__BuildControl__control44());
            parser.AddParsedSubObject(__BuildControlEntryView());
            parser.AddParsedSubObject(__BuildControl__control121());
            parser.AddParsedSubObject(__BuildControlEditView());
            parser.AddParsedSubObject(BuildMultiViewEndLiteral());
            return multiView;
        }

        private LiteralControl BuildUpdatePanelEndLiteral()
        {
            // Whitespace that ends the UpdatePanel content; like MultiView1, it is bound to this
            // page as its TemplateControl.
            LiteralControl literal = new LiteralControl("\r\n                        ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Runs when UpdatePanel1 instantiates its ContentTemplate, adding MultiView1 and its whole
        /// subtree to the panel's container, so those controls and their fields are created only
        /// then, not when the panel itself is built.
        /// </summary>
        private void BuildUpdatePanelContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control9());
            parser.AddParsedSubObject(__BuildControlMultiView1());
            parser.AddParsedSubObject(BuildUpdatePanelEndLiteral());
        }

        private UpdatePanel __BuildControlUpdatePanel1()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel1 = panel;
            panel.TemplateControl = this;
            // The template only wraps BuildUpdatePanelContent in a delegate; nothing inside the
            // panel exists at this point.
            panel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildUpdatePanelContent));
            panel.ID = "UpdatePanel1";
            return panel;
        }

        private LiteralControl BuildBodyEndLiteral()
        {
            // Closes the cell and row holding the UpdatePanel, adds an empty 20px spacer row, and
            // then closes the table and div.
            LiteralControl literal = new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 20px\"></td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Template for BodyContentPlaceHolder; ScriptManager1 is added before UpdatePanel1, since
        /// an UpdatePanel needs a ScriptManager on the page for partial-page updates.
        /// </summary>
        private void __BuildControlBodyContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control4());
            parser.AddParsedSubObject(__BuildControlScriptManager1());
            parser.AddParsedSubObject(__BuildControl__control5());
            parser.AddParsedSubObject(__BuildControl__control6());
            parser.AddParsedSubObject(__BuildControlLabel1());
            parser.AddParsedSubObject(__BuildControl__control7());
            parser.AddParsedSubObject(__BuildControlUpdatePanel1());
            parser.AddParsedSubObject(BuildBodyEndLiteral());
        }

        private void __BuildControlTree(adm_grbrsett_aspx page)
        {
            // MasterPageFile is set before the content templates are registered; the keys passed
            // to AddContentTemplate must match ContentPlaceHolder IDs in MasterPg.master.
            page.MasterPageFile = "~/MasterPg.master";
            page.MaintainScrollPositionOnPostBack = true;
            // Always encrypts the view state on every request, not only when a control asks for
            // encryption.
            page.ViewStateEncryptionMode = ViewStateEncryptionMode.Always;
            // InitializeCulture runs before any template is registered or any child control is
            // built.
            InitializeCulture();
            AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControlHeaderContent)));
            AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControlBodyContent)));

            IParserAccessor parser = page;
            // Only whitespace literals are added directly to the page; all visible content comes
            // through the two content templates.
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }

        protected override void FrameworkInitialize()
        {
            // Base initialization runs first, then the tree is built, so the fields assigned by
            // the builders are set before later page events use them.
            base.FrameworkInitialize();
            __BuildControlTree(this);
            // this.ValidateRequestMode = ValidateRequestMode.Disabled;
        }
    }
}
