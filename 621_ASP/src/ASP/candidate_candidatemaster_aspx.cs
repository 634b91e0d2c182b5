/*
 * Builds the server-side control tree for the personal, contact and address steps of the candidate
 * form. Each builder creates one control, stores it in the page field of the same name so the
 * CandidateMaster code can read and set it, fills in its ID, text, CSS class and length limit, and
 * returns it. The tab builders create a div and add those controls, with literal HTML fragments
 * between them, through IParserAccessor.AddParsedSubObject. The order of those calls is the order
 * of the rendered markup, so moving a call moves that field on the page.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class candidate_candidatemaster_aspx : global::CandidateMaster, System.Web.IHttpHandler
    {
        #region "Personal Tab"
        /// <summary>
        /// Whitespace literal added as the last child of PersonalTab, so the markup indentation is
        /// kept before the div closes; like the other plain literals, its text is written to the
        /// response exactly as given.
        /// </summary>
        private LiteralControl __BuildControl__control78()
        {
            return new LiteralControl("\r\n                        ");
        }

        /// <summary>
        /// Creates the PersonalTab div and fills it in reading order with labels, inputs, date
        /// pickers, dropdowns and a data source, each followed by a literal carrying the HTML
        /// between them. The div is stored in the PersonalTab field, and SaveBasicDetails checks
        /// PersonalTab.Visible to choose between the NEW and MODIFY save.
        /// </summary>
        private HtmlGenericControl __BuildControlPersonalTab()
        {
            HtmlGenericControl tab = new HtmlGenericControl("div");
            PersonalTab = tab;
            // Sets this page as the div's containing template control, the same assignment each
            // tab builder makes.
            tab.TemplateControl = this;
            tab.ID = "PersonalTab";
            // Only this tab gets the extra "active" class; ContactTab gets the same classes
            // without it.
            tab.Attributes["class"] = "form-steps job-application-form active";

            // Going through IParserAccessor gives access to AddParsedSubObject, which appends each
            // child to the div's Controls in call order. The literals hold the raw HTML that sits
            // between server controls, so the call sequence below must match the intended layout.
            IParserAccessor parser = tab;
            parser.AddParsedSubObject(__BuildControl__control10());
            parser.AddParsedSubObject(__BuildControl__control11());
            parser.AddParsedSubObject(__BuildControl__control12());
            parser.AddParsedSubObject(__BuildControllblTitle());
            parser.AddParsedSubObject(__BuildControl__control13());
            parser.AddParsedSubObject(__BuildControldp_CanTitle());
            parser.AddParsedSubObject(__BuildControl__control22());
            parser.AddParsedSubObject(__BuildControlLblGender());
            parser.AddParsedSubObject(__BuildControl__control23());
            parser.AddParsedSubObject(__BuildControldp_Gender());
            parser.AddParsedSubObject(__BuildControl__control28());
            parser.AddParsedSubObject(__BuildControllbl_CanName());
            parser.AddParsedSubObject(__BuildControl__control29());
            parser.AddParsedSubObject(__BuildControltxt_CanName());
            parser.AddParsedSubObject(__BuildControl__control30());
            parser.AddParsedSubObject(__BuildControllbl_CanMiddleName());
            parser.AddParsedSubObject(__BuildControl__control31());
            parser.AddParsedSubObject(__BuildControltxt_CanMiddleName());
            parser.AddParsedSubObject(__BuildControl__control32());
            parser.AddParsedSubObject(__BuildControllbl_CanLastName());
            parser.AddParsedSubObject(__BuildControl__control33());
            parser.AddParsedSubObject(__BuildControltxt_CanLastName());
            parser.AddParsedSubObject(__BuildControl__control34());
            // The candidate code row builder sits between the last-name field and the
            // date-of-birth block.
            parser.AddParsedSubObject(__BuildControltrCanCode());
            parser.AddParsedSubObject(__BuildControl__control38());
            parser.AddParsedSubObject(__BuildControl__control39());
            parser.AddParsedSubObject(__BuildControl__control40());
            parser.AddParsedSubObject(__BuildControltxt_CanDob());
            parser.AddParsedSubObject(__BuildControl__control41());
            parser.AddParsedSubObject(__BuildControlimgDOB());
            parser.AddParsedSubObject(__BuildControl__control42());
            // The DOB calendar extender follows the imgDOB image in the tab's child order.
            parser.AddParsedSubObject(__BuildControlCalendarExtenderDOB());
            parser.AddParsedSubObject(__BuildControl__control43());
            parser.AddParsedSubObject(__BuildControllbl_Age());
            parser.AddParsedSubObject(__BuildControl__control44());
            parser.AddParsedSubObject(__BuildControltxt_Age());
            parser.AddParsedSubObject(__BuildControl__control45());
            parser.AddParsedSubObject(__BuildControllbl_HasPassport());
            parser.AddParsedSubObject(__BuildControl__control46());
            parser.AddParsedSubObject(__BuildControldp_HasPassport());
            parser.AddParsedSubObject(__BuildControl__control50());
            parser.AddParsedSubObject(__BuildControllblPassportExpDt());
            parser.AddParsedSubObject(__BuildControl__control51());
            parser.AddParsedSubObject(__BuildControltxtPassportExpDt());
            parser.AddParsedSubObject(__BuildControl__control52());
            parser.AddParsedSubObject(__BuildControlimgExpiryDt());
            parser.AddParsedSubObject(__BuildControl__control53());
            // The second calendar extender follows imgExpiryDt and sits in the passport expiry
            // block.
            parser.AddParsedSubObject(__BuildControlCalendarExtender1());
            parser.AddParsedSubObject(__BuildControl__control54());
            parser.AddParsedSubObject(__BuildControlLblvisastatus());
            parser.AddParsedSubObject(__BuildControl__control55());
            parser.AddParsedSubObject(__BuildControltxtVisaStatus());
            parser.AddParsedSubObject(__BuildControl__control56());
            parser.AddParsedSubObject(__BuildControl__control57());
            parser.AddParsedSubObject(__BuildControllblDispUniqueField1());
            parser.AddParsedSubObject(__BuildControl__control58());
            parser.AddParsedSubObject(__BuildControltxtPanNo());
            parser.AddParsedSubObject(__BuildControl__control59());
            parser.AddParsedSubObject(__BuildControl__control60());
            parser.AddParsedSubObject(__BuildControllblDispUniqueField2());
            parser.AddParsedSubObject(__BuildControl__control61());
            parser.AddParsedSubObject(__BuildControltxtAadharNo());
            parser.AddParsedSubObject(__BuildControl__control62());
            parser.AddParsedSubObject(__BuildControl__control63());
            parser.AddParsedSubObject(__BuildControllblDispUniqueField3());
            parser.AddParsedSubObject(__BuildControl__control64());
            parser.AddParsedSubObject(__BuildControltxtUniqueInfo3());
            parser.AddParsedSubObject(__BuildControl__control65());
            parser.AddParsedSubObject(__BuildControllblReferencyBy());
            parser.AddParsedSubObject(__BuildControl__control66());
            parser.AddParsedSubObject(__BuildControlddlReferenceBy());
            parser.AddParsedSubObject(__BuildControl__control72());
            parser.AddParsedSubObject(__BuildControllblRefBy());
            parser.AddParsedSubObject(__BuildControl__control73());
            parser.AddParsedSubObject(__BuildControlddl_SocialMedia());
            parser.AddParsedSubObject(__BuildControl__control74());
            // A SqlDataSource is added inside the tab like any other child; it produces no visible
            // markup of its own.
            parser.AddParsedSubObject(__BuildControlSqlDataSource5());
            parser.AddParsedSubObject(__BuildControl__control75());
            parser.AddParsedSubObject(__BuildControl__control76());
            parser.AddParsedSubObject(__BuildControl__control77());
            parser.AddParsedSubObject(__BuildControl__control78());
            return tab;
        }
        #endregion

        #region "Contact Tab"
        private LiteralControl __BuildControl__control79()
        {
            LiteralControl literal = new LiteralControl("\r\n                        ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control80()
        {
            return new LiteralControl("\r\n                            ");
        }

        private LiteralControl __BuildControl__control81()
        {
            return new LiteralControl("\r\n                            ");
        }

        private LiteralControl __BuildControl__control82()
        {
            // Opens the Contact tab with its section heading; the next literal starts the first
            // row and column wrapper.
            return new LiteralControl("\r\n                            <h2 class=\"border-bottom tabTitle\">Contact Information</h2>\r\n                            ");
        }

        private LiteralControl __BuildControl__control83()
        {
            // Opens a row with a full-width col-md-12 column. The closing tags come in the next
            // row literal (control85), which also opens the row for the email field.
            return new LiteralControl("\r\n                            <div class='row'>\r\n                                <div class='col-md-12'>\r\n                                    ");
        }

        /// <summary>
        /// The label is stored in lbl_CanMobile1 so code-behind can change its text after the tree
        /// is built.
        /// </summary>
        private Label __BuildControllbl_CanMobile1()
        {
            Label label = new Label();
            lbl_CanMobile1 = label;
            // ApplyStyleSheetSkin applies the page's stylesheet-theme skin first. The ID, Text and
            // attributes set after it therefore take priority over any values from the skin.
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_CanMobile1";
            label.Text = "Mobile Number 1";
            label.Attributes["for"] = "exampleInputEmail1";
            return label;
        }

        private LiteralControl __BuildControl__control84()
        {
            return new LiteralControl("\r\n                                    ");
        }

        private TextBox __BuildControltxt_CanMobile1()
        {
            TextBox textBox = new TextBox();
            txt_CanMobile1 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_CanMobile1";
            // Renders a client-side limit of 15 characters.
            textBox.MaxLength = 15;
            // The keypress handler returns the result of the page script OnlyNumber, so a false
            // result cancels the key in the browser.
            textBox.Attributes["onkeypress"] = "return OnlyNumber()";
            textBox.CssClass = "form-control";
            // Set to editable explicitly after the skin is applied, so a skin cannot leave the
            // field read-only.
            textBox.ReadOnly = false;
            return textBox;
        }

        private LiteralControl __BuildControl__control85()
        {
            return new LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            <div class='row'>\r\n                                <div class='col-md-12'>\r\n                                    ");
        }

        private Label __BuildControllbl_CanEmail()
        {
            Label label = new Label();
            lbl_CanEmail = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_CanEmail";
            label.Text = "Email-id";
            label.Attributes["for"] = "exampleInputEmail1";
            return label;
        }

        private LiteralControl __BuildControl__control86()
        {
            return new LiteralControl("\r\n                                    ");
        }

        /// <summary>
        /// Email input with an 80-character limit. SaveBasicDetails trims it but does not
        /// upper-case it, unlike the name and address fields.
        /// </summary>
        private TextBox __BuildControltxt_CanEmail()
        {
            TextBox textBox = new TextBox();
            txt_CanEmail = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_CanEmail";
            textBox.MaxLength = 80;
            textBox.CssClass = "form-control";
            textBox.ReadOnly = false;
            return textBox;
        }

        private LiteralControl __BuildControl__control87()
        {
            return new LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            <div class='row'>\r\n                                <div class='col-md-12'>\r\n                                    ");
        }

        private Label __BuildControllbl_CanLiLink()
        {
            Label label = new Label();
            lbl_CanLiLink = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_CanLiLink";
            label.Text = "Linkedin URL";
            label.Attributes["for"] = "exampleInputEmail1";
            return label;
        }

        private LiteralControl __BuildControl__control88()
        {
            return new LiteralControl("\r\n                                    ");
        }

        private TextBox __BuildControltxt_CanLiLink()
        {
            TextBox textBox = new TextBox();
            txt_CanLiLink = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_CanLiLink";
            textBox.MaxLength = 2000;
            textBox.CssClass = "form-control";
            textBox.ReadOnly = false;
            return textBox;
        }

        private LiteralControl __BuildControl__control89()
        {
            // Closes the last contact row and adds a line break before the tab's closing
            // whitespace.
            return new LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            <br />\r\n                            ");
        }

        private LiteralControl __BuildControl__control90()
        {
            return new LiteralControl("\r\n                            ");
        }

        private LiteralControl __BuildControl__control91()
        {
            return new LiteralControl("\r\n                        ");
        }

        /// <summary>
        /// Builds the ContactTab div the same way as PersonalTab: it stores the div in its field,
        /// then appends heading, mobile, email and LinkedIn blocks with their wrapping literals in
        /// render order.
        /// </summary>
        private HtmlGenericControl __BuildControlContactTab()
        {
            HtmlGenericControl tab = new HtmlGenericControl("div");
            ContactTab = tab;
            tab.TemplateControl = this;
            tab.ID = "ContactTab";
            // No "active" class, unlike PersonalTab.
            tab.Attributes["class"] = "form-steps job-application-form";

            // Children are appended in the order called, so each label and input lands between the
            // literal that opens its row and the literal that closes it.
            IParserAccessor parser = tab;
            parser.AddParsedSubObject(__BuildControl__control80());
            parser.AddParsedSubObject(__BuildControl__control81());
            parser.AddParsedSubObject(__BuildControl__control82());
            parser.AddParsedSubObject(__BuildControl__control83());
            parser.AddParsedSubObject(__BuildControllbl_CanMobile1());
            parser.AddParsedSubObject(__BuildControl__control84());
            parser.AddParsedSubObject(__BuildControltxt_CanMobile1());
            parser.AddParsedSubObject(__BuildControl__control85());
            parser.AddParsedSubObject(__BuildControllbl_CanEmail());
            parser.AddParsedSubObject(__BuildControl__control86());
            parser.AddParsedSubObject(__BuildControltxt_CanEmail());
            parser.AddParsedSubObject(__BuildControl__control87());
            parser.AddParsedSubObject(__BuildControllbl_CanLiLink());
            parser.AddParsedSubObject(__BuildControl__control88());
            parser.AddParsedSubObject(__BuildControltxt_CanLiLink());
            parser.AddParsedSubObject(__BuildControl__control89());
            parser.AddParsedSubObject(__BuildControl__control90());
            parser.AddParsedSubObject(__BuildControl__control91());
            return tab;
        }
        #endregion

        #region "Address Tab"
        private LiteralControl __BuildControl__control92()
        {
            LiteralControl literal = new LiteralControl("\r\n                        ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control93()
        {
            return new LiteralControl("\r\n                            ");
        }

        private LiteralControl __BuildControl__control94()
        {
            return new LiteralControl("\r\n                            ");
        }

        private LiteralControl __BuildControl__control95()
        {
            // Opens the Address tab with its section heading, followed by the row wrapper for the
            // first address line.
            return new LiteralControl("\r\n                            <h2 class=\"border-bottom tabTitle\">Address Information</h2>\r\n                            ");
        }

        private LiteralControl __BuildControl__control96()
        {
            return new LiteralControl("\r\n                            <div class='row'>\r\n                                <div class='col-md-12'>\r\n                                    ");
        }

        /// <summary>
        /// The "Address 1." label is stored in lbl_CanAdd1 for use from code-behind.
        /// </summary>
        private Label __BuildControllbl_CanAdd1()
        {
            Label label = new Label();
            lbl_CanAdd1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_CanAdd1";
            label.Text = "Address 1.";
            label.Attributes["for"] = "exampleInputEmail1";
            return label;
        }

        private LiteralControl __BuildControl__control97()
        {
            return new LiteralControl("\r\n                                    ");
        }

        private TextBox __BuildControltxt_CanAdd1()
        {
            TextBox textBox = new TextBox();
            txt_CanAdd1 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_CanAdd1";
            textBox.MaxLength = 50;
            textBox.CssClass = "form-control";
            textBox.ReadOnly = false;
            return textBox;
        }

        private LiteralControl __BuildControl__control98()
        {
            // Closes the Address 1 row and opens the row for Address 2.
            return new LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            <div class='row'>\r\n                                <div class='col-md-12'>\r\n                                    ");
        }

        private Label __BuildControllbl_CanAdd2()
        {
            Label label = new Label();
            lbl_CanAdd2 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_CanAdd2";
            label.Text = "Address 2.";
            label.Attributes["for"] = "exampleInputEmail1";
            return label;
        }

        private LiteralControl __BuildControl__control99()
        {
            return new LiteralControl("\r\n                                    ");
        }

        private TextBox __BuildControltxt_CanAdd2()
        {
            TextBox textBox = new TextBox();
            txt_CanAdd2 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_CanAdd2";
            textBox.MaxLength = 50;
            textBox.CssClass = "form-control";
            textBox.ReadOnly = false;
            return textBox;
        }
        #endregion
    }
}
