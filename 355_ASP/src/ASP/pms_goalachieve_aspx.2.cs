/*
 * Builds the goal-achievement page's control tree in code. FrameworkInitialize runs BuildPage,
 * which sets the master page, view-state and scroll options, then registers one content template
 * for each of two master placeholders. The body template appends its controls in a fixed order and
 * ends with UpdatePanel2, whose own template, BuildHiddenFields, creates a run of HiddenFields,
 * each followed by a whitespace literal. The two helpers make every new field or literal point at
 * this page as its TemplateControl, and each field is stored in the page member the code-behind
 * reads, such as hdnEmp.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class pms_goalachieve_aspx : global::PMS_GoalAchieve, System.Web.IHttpHandler
    {
        /// <summary>
        /// Text placed after each hidden field: a line break plus indentation, so each field
        /// renders on its own indented line.
        /// </summary>
        private const string FieldIndent = "\r\n                            ";

        #region Page Setup

        protected override void FrameworkInitialize()
        {
            // The base setup runs first, and only then is the tree added, so BuildPage works on an
            // initialized page.
            base.FrameworkInitialize();
            BuildPage();
            AddWrappedFileDependencies(__fileDependencies);
            // Turns request validation off for this page once the tree is built, so posted values
            // are not run through ASP.NET's request validator.
            ValidateRequestMode = ValidateRequestMode.Disabled;
        }

        private void BuildPage()
        {
            MasterPageFile = "~/MasterPg.master";
            // View state is encrypted on every request, whether or not any control asks for it.
            ViewStateEncryptionMode = ViewStateEncryptionMode.Always;
            MaintainScrollPositionOnPostBack = true;
            // Called before any control is created, so the culture it sets applies to everything
            // built afterwards.
            InitializeCulture();

            // The names must match ContentPlaceHolder IDs in MasterPg.master. The builder methods
            // run later, when the master instantiates each template, not at this point.
            AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControlHeaderContent)));
            AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildBodyContent)));

            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }

        #endregion

        #region Body Content

        private void BuildBodyContent(Control container)
        {
            IParserAccessor parser = container;

            // The order of these calls is the render order; moving a call moves that control's
            // output in the page.
            parser.AddParsedSubObject(__BuildControl__control4());
            parser.AddParsedSubObject(__BuildControlScriptManager1());
            parser.AddParsedSubObject(__BuildControl__control5());
            parser.AddParsedSubObject(__BuildControlLabel1());
            parser.AddParsedSubObject(__BuildControl__control6());
            parser.AddParsedSubObject(__BuildControlUpdatePanel3());
            parser.AddParsedSubObject(__BuildControl__control11());
            parser.AddParsedSubObject(__BuildControl__control12());
            parser.AddParsedSubObject(__BuildControlUpdatePanel1());
            parser.AddParsedSubObject(__BuildControl__control181());
            parser.AddParsedSubObject(BuildUpdatePanel2());

            // Closes the td, tr, table and div tags, so it must stay the last item in the body or
            // the HTML nesting breaks.
            AddLiteral(parser, "\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 20px\">\r\n                <td></td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");
        }

        private UpdatePanel BuildUpdatePanel2()
        {
            // The new panel is stored in the UpdatePanel2 member before it is configured, so page
            // code can reach it by that member.
            UpdatePanel2 = new UpdatePanel();
            UpdatePanel2.TemplateControl = this;
            // BuildHiddenFields does not run here; it runs when the panel instantiates its content
            // template.
            UpdatePanel2.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildHiddenFields));
            UpdatePanel2.ID = "UpdatePanel2";
            return UpdatePanel2;
        }

        private void BuildHiddenFields(Control container)
        {
            IParserAccessor parser = container;

            // Because these fields sit inside UpdatePanel2, they are re-rendered whenever that
            // panel refreshes during a partial postback.
            parser.AddParsedSubObject(__BuildControl__control183());
            parser.AddParsedSubObject(__BuildControltxtHFld());
            parser.AddParsedSubObject(__BuildControl__control184());
            parser.AddParsedSubObject(__BuildControlHdnPeriod());
            parser.AddParsedSubObject(__BuildControl__control185());
            parser.AddParsedSubObject(__BuildControlhdnFilterCond());
            parser.AddParsedSubObject(__BuildControl__control186());
            parser.AddParsedSubObject(__BuildControlhdnCallFrm());
            parser.AddParsedSubObject(__BuildControl__control187());

            hdnEmp = NewHiddenField("hdnEmp");
            // hdnEmp is the only hidden field in this method with a handler. It fires on a
            // postback whose posted value differs from the value the field held before.
            hdnEmp.ValueChanged += new EventHandler(hdnEmp_ValueChanged);
            parser.AddParsedSubObject(hdnEmp);
            AddLiteral(parser, FieldIndent);

            hdnMaxwStage = NewHiddenField("hdnMaxwStage");
            parser.AddParsedSubObject(hdnMaxwStage);
            AddLiteral(parser, FieldIndent);

            hdnReqTask_Measures = NewHiddenField("hdnReqTask_Measures");
            parser.AddParsedSubObject(hdnReqTask_Measures);
            AddLiteral(parser, FieldIndent);

            hdnGoalID = NewHiddenField("hdnGoalID");
            parser.AddParsedSubObject(hdnGoalID);
            AddLiteral(parser, FieldIndent);

            hdnBackPageMnu = NewHiddenField("hdnBackPageMnu");
            parser.AddParsedSubObject(hdnBackPageMnu);
            AddLiteral(parser, FieldIndent);

            hdnEmpPMSCategoryID = NewHiddenField("hdnEmpPMSCategoryID");
            parser.AddParsedSubObject(hdnEmpPMSCategoryID);
            AddLiteral(parser, FieldIndent);

            hdnConfidentialGoalVal = NewHiddenField("hdnConfidentialGoalVal");
            parser.AddParsedSubObject(hdnConfidentialGoalVal);
            AddLiteral(parser, FieldIndent);

            hdnshowconfgoalVal = NewHiddenField("hdnshowconfgoalVal");
            parser.AddParsedSubObject(hdnshowconfgoalVal);
            // The extra line break leaves one blank line in the markup before the next group of
            // fields.
            AddLiteral(parser, "\r\n" + FieldIndent);

            hdnlblGoalDefinition = NewHiddenField("hdnlblGoalDefinition");
            parser.AddParsedSubObject(hdnlblGoalDefinition);
            AddLiteral(parser, FieldIndent);

            hdnlblGoalDesc = NewHiddenField("hdnlblGoalDesc");
            parser.AddParsedSubObject(hdnlblGoalDesc);
            AddLiteral(parser, FieldIndent);

            hdnlblTargetValue = NewHiddenField("hdnlblTargetValue");
            parser.AddParsedSubObject(hdnlblTargetValue);
            AddLiteral(parser, FieldIndent);

            hdnlblHODValue = NewHiddenField("hdnlblHODValue");
            parser.AddParsedSubObject(hdnlblHODValue);
            AddLiteral(parser, FieldIndent);

            hdnlblWtgValue = NewHiddenField("hdnlblWtgValue");
            parser.AddParsedSubObject(hdnlblWtgValue);
            AddLiteral(parser, FieldIndent);

            hdnlblApproverfeedback = NewHiddenField("hdnlblApproverfeedback");
            parser.AddParsedSubObject(hdnlblApproverfeedback);
            AddLiteral(parser, FieldIndent);

            hdnlblTargetDate = NewHiddenField("hdnlblTargetDate");
            parser.AddParsedSubObject(hdnlblTargetDate);
            AddLiteral(parser, FieldIndent);

            hdnlblIsProper = NewHiddenField("hdnlblIsProper");
            parser.AddParsedSubObject(hdnlblIsProper);
            AddLiteral(parser, FieldIndent);

            hdnAchievedValue = NewHiddenField("hdnAchievedValue");
            parser.AddParsedSubObject(hdnAchievedValue);
            // A shorter indent than FieldIndent, so the template content ends at the panel's outer
            // indentation.
            AddLiteral(parser, "\r\n                        ");
        }

        #endregion

        #region Helpers

        private HiddenField NewHiddenField(string id)
        {
            HiddenField field = new HiddenField();
            // Links the field to this page as its containing template, the same way the body's
            // other controls are linked.
            field.TemplateControl = this;
            // Each call must pass an ID that is unique within the panel, because ASP.NET maps
            // posted values back to a field by its ID.
            field.ID = id;
            return field;
        }

        private void AddLiteral(IParserAccessor parser, string text)
        {
            LiteralControl literal = new LiteralControl(text);
            literal.TemplateControl = this;
            parser.AddParsedSubObject(literal);
        }

        #endregion
    }
}
