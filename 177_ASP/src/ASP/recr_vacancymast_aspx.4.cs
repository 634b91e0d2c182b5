/*
 * Builds part of the vacancy page's server control tree. One method assembles the user-master
 * panel, which holds seven label, drop-down list and SQL data source groups (group, unit,
 * category, division, grade, branch, department). The other methods create the Document(s)
 * section: a label, file upload, link and remove button for documents 1 to 4, hidden fields for
 * the first three, and the literal markup between them. Each builder stores its control in the
 * page's matching field, ties it to this page and returns it so a caller can add it as a child.
 * The literals open and close table rows and cells, so the order in which they are added decides
 * whether the rendered HTML nests correctly.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class recr_vacancymast_aspx : global::vacancyMast, IHttpHandler
    {
        /// <summary>
        /// Builds the panel by calling each child builder once and appending the results in markup
        /// order, so the children render top to bottom exactly as listed.
        /// </summary>
        private Panel __BuildControlpnlUserMasterDetails()
        {
            Panel panel = new Panel();
            // The page field is assigned before any property is set, so page code reaches this
            // same instance through pnlUserMasterDetails.
            pnlUserMasterDetails = panel;
            // Setting TemplateControl to the page makes the page the control's naming and
            // URL-resolution context.
            panel.TemplateControl = this;
            // The stylesheet-theme skin is applied before the explicit assignments, so any value
            // set below overrides the skin's value for the same property.
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlUserMasterDetails";

            // AddParsedSubObject is an explicit IParserAccessor member on Control, so the cast is
            // needed to reach it; for a Panel it appends the object to the panel's Controls
            // collection.
            IParserAccessor parser = panel;
            // Each group follows the same pattern: literal, label, literal, drop-down list,
            // literal, data source. Moving a call would move that control relative to the
            // surrounding table tags.
            parser.AddParsedSubObject(__BuildControl__control389());
            parser.AddParsedSubObject(__BuildControllblGroup());
            parser.AddParsedSubObject(__BuildControl__control390());
            parser.AddParsedSubObject(__BuildControldrpGroup());
            parser.AddParsedSubObject(__BuildControl__control391());
            parser.AddParsedSubObject(__BuildControlSqlDataSrcGroup());
            parser.AddParsedSubObject(__BuildControl__control392());
            parser.AddParsedSubObject(__BuildControllblUnit());
            parser.AddParsedSubObject(__BuildControl__control393());
            parser.AddParsedSubObject(__BuildControldrpUnit());
            parser.AddParsedSubObject(__BuildControl__control394());
            parser.AddParsedSubObject(__BuildControlSqlDataSrcUnit());
            parser.AddParsedSubObject(__BuildControl__control395());
            parser.AddParsedSubObject(__BuildControllblCategory());
            parser.AddParsedSubObject(__BuildControl__control396());
            parser.AddParsedSubObject(__BuildControldrpCategory());
            parser.AddParsedSubObject(__BuildControl__control397());
            parser.AddParsedSubObject(__BuildControlSqlDataSrcCategory());
            parser.AddParsedSubObject(__BuildControl__control398());
            parser.AddParsedSubObject(__BuildControllblDivision());
            parser.AddParsedSubObject(__BuildControl__control399());
            parser.AddParsedSubObject(__BuildControldrpDivision());
            parser.AddParsedSubObject(__BuildControl__control400());
            parser.AddParsedSubObject(__BuildControlSqlDataSrcDivision());
            parser.AddParsedSubObject(__BuildControl__control401());
            parser.AddParsedSubObject(__BuildControllblGrade());
            parser.AddParsedSubObject(__BuildControl__control402());
            parser.AddParsedSubObject(__BuildControldrpGrade());
            parser.AddParsedSubObject(__BuildControl__control403());
            parser.AddParsedSubObject(__BuildControlSqlDataSrcGrade());
            // Two literals sit back to back here, so their markup fragments render one after the
            // other between the grade data source and the branch label.
            parser.AddParsedSubObject(__BuildControl__control404());
            parser.AddParsedSubObject(__BuildControl__control405());
            parser.AddParsedSubObject(__BuildControllblBranch());
            parser.AddParsedSubObject(__BuildControl__control406());
            parser.AddParsedSubObject(__BuildControldrpBranch());
            parser.AddParsedSubObject(__BuildControl__control407());
            parser.AddParsedSubObject(__BuildControlSqlDataSrcBranch());
            parser.AddParsedSubObject(__BuildControl__control408());
            parser.AddParsedSubObject(__BuildControllblDepartment());
            parser.AddParsedSubObject(__BuildControl__control409());
            parser.AddParsedSubObject(__BuildControldrpDept());
            parser.AddParsedSubObject(__BuildControl__control410());
            parser.AddParsedSubObject(__BuildControlSqlDataSrcDept());
            // The closing literal ends the markup that the earlier literals opened inside the
            // panel.
            parser.AddParsedSubObject(__BuildControl__control411());
            return panel;
        }

        private LiteralControl __BuildControl__control412()
        {
            // Closes the previous cell and row, then opens a header cell for the documents title
            // that follows.
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"VacanyTitleHeader\">\r\n                                                            ") { TemplateControl = this };
        }

        /// <summary>
        /// Creates the "Document(s)" heading label and stores it in Label29.
        /// </summary>
        private Label __BuildControlLabel29()
        {
            Label label = new Label();
            Label29 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label29";
            label.Text = "Document(s)";
            return label;
        }

        private LiteralControl __BuildControl__control413()
        {
            // Opens the documents info cell and a nested table whose first column is fixed at
            // 115px, so the four document labels line up.
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"vacancyInfoTd\">\r\n                                                            <table>\r\n                                                                <tr>\r\n                                                                    <td style=\"width: 115px\">\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Label for the first document row. Its text is fixed here but can be changed at run time
        /// through lblDocument1.
        /// </summary>
        private Label __BuildControllblDocument1()
        {
            Label label = new Label();
            lblDocument1 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDocument1";
            label.Text = "Document 1";
            return label;
        }

        private LiteralControl __BuildControl__control414()
        {
            // Closes the label cell and opens the cell that holds the upload, link, remove button
            // and hidden field for this row.
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// File input for document 1. Only the ID is set, so the skin supplies any appearance.
        /// </summary>
        private FileUpload __BuildControlFileUpload1()
        {
            FileUpload upload = new FileUpload();
            FileUpload1 = upload;
            upload.TemplateControl = this;
            upload.ApplyStyleSheetSkin(this);
            upload.ID = "FileUpload1";
            return upload;
        }

        private LiteralControl __BuildControl__control415()
        {
            return new LiteralControl("\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Link styled with the navigateLinkBtn class. Neither NavigateUrl nor Text is set here, so
        /// it renders empty until something assigns them.
        /// </summary>
        private HyperLink __BuildControllnkDoc1()
        {
            HyperLink link = new HyperLink();
            lnkDoc1 = link;
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnkDoc1";
            link.CssClass = "navigateLinkBtn";
            return link;
        }

        private LiteralControl __BuildControl__control416()
        {
            return new LiteralControl("\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Small remove icon for document 1. Its click posts back to the page.
        /// </summary>
        private ImageButton __BuildControlimgDelFile1()
        {
            ImageButton button = new ImageButton();
            imgDelFile1 = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imgDelFile1";
            // The relative path is resolved against the template control's directory, which is why
            // TemplateControl is set first.
            button.ImageUrl = "../images/remove.jpg";
            // Height and width are both 14px, so the icon is drawn as a 14x14 square whatever the
            // image's own size.
            button.Height = Unit.Pixel(14);
            button.Width = Unit.Pixel(14);
            button.ToolTip = "Remove Attachment";
            // All four remove buttons use this one handler. The handler receives the clicked
            // button as its sender.
            button.Click += new ImageClickEventHandler(imgDelFile_Click);
            return button;
        }

        private LiteralControl __BuildControl__control417()
        {
            return new LiteralControl("\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Hidden field for document 1. ApplyStyleSheetSkin is not called because a hidden field
        /// renders no visible output to skin.
        /// </summary>
        private HiddenField __BuildControlhdnUploadedFile1()
        {
            HiddenField field = new HiddenField();
            hdnUploadedFile1 = field;
            field.TemplateControl = this;
            field.ID = "hdnUploadedFile1";
            return field;
        }

        private LiteralControl __BuildControl__control418()
        {
            // Closes the document 1 row and opens the label cell of the next row. The same
            // fragment appears between each pair of document rows.
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Label for the second document row, following the same pattern as document 1.
        /// </summary>
        private Label __BuildControllblDocument2()
        {
            Label label = new Label();
            lblDocument2 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDocument2";
            label.Text = "Document 2";
            return label;
        }

        private LiteralControl __BuildControl__control419()
        {
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// File input for document 2. Its ID, FileUpload2, is how the posted file is found on
        /// postback.
        /// </summary>
        private FileUpload __BuildControlFileUpload2()
        {
            FileUpload upload = new FileUpload();
            FileUpload2 = upload;
            upload.TemplateControl = this;
            upload.ApplyStyleSheetSkin(this);
            upload.ID = "FileUpload2";
            return upload;
        }

        private LiteralControl __BuildControl__control420()
        {
            return new LiteralControl("\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Link for document 2, with the same CSS class and the same unset URL as lnkDoc1.
        /// </summary>
        private HyperLink __BuildControllnkDoc2()
        {
            HyperLink link = new HyperLink();
            lnkDoc2 = link;
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnkDoc2";
            link.CssClass = "navigateLinkBtn";
            return link;
        }

        private LiteralControl __BuildControl__control421()
        {
            return new LiteralControl("\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Remove button for document 2, built identically to imgDelFile1 apart from its field and
        /// ID.
        /// </summary>
        private ImageButton __BuildControlimgDelFile2()
        {
            ImageButton button = new ImageButton();
            imgDelFile2 = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imgDelFile2";
            button.ImageUrl = "../images/remove.jpg";
            button.Height = Unit.Pixel(14);
            button.Width = Unit.Pixel(14);
            button.ToolTip = "Remove Attachment";
            // Subscribes the same handler, so the ID of the sender is what separates a click on
            // this row from the others.
            button.Click += new ImageClickEventHandler(imgDelFile_Click);
            return button;
        }

        private LiteralControl __BuildControl__control422()
        {
            return new LiteralControl("\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Hidden field for document 2, stored in hdnUploadedFile2. Its value round-trips through
        /// postbacks in view of the form.
        /// </summary>
        private HiddenField __BuildControlhdnUploadedFile2()
        {
            HiddenField field = new HiddenField();
            hdnUploadedFile2 = field;
            field.TemplateControl = this;
            field.ID = "hdnUploadedFile2";
            return field;
        }

        private LiteralControl __BuildControl__control423()
        {
            // Row break between documents 2 and 3.
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Label for the third document row.
        /// </summary>
        private Label __BuildControllblDocument3()
        {
            Label label = new Label();
            lblDocument3 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDocument3";
            label.Text = "Document 3";
            return label;
        }

        private LiteralControl __BuildControl__control424()
        {
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// File input for document 3.
        /// </summary>
        private FileUpload __BuildControlFileUpload3()
        {
            FileUpload upload = new FileUpload();
            FileUpload3 = upload;
            upload.TemplateControl = this;
            upload.ApplyStyleSheetSkin(this);
            upload.ID = "FileUpload3";
            return upload;
        }

        private LiteralControl __BuildControl__control425()
        {
            return new LiteralControl("\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Link for document 3.
        /// </summary>
        private HyperLink __BuildControllnkDoc3()
        {
            HyperLink link = new HyperLink();
            lnkDoc3 = link;
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnkDoc3";
            link.CssClass = "navigateLinkBtn";
            return link;
        }

        private LiteralControl __BuildControl__control426()
        {
            return new LiteralControl("\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Remove button for document 3, with the same image, size, tooltip and handler as the
        /// others.
        /// </summary>
        private ImageButton __BuildControlimgDelFile3()
        {
            ImageButton button = new ImageButton();
            imgDelFile3 = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imgDelFile3";
            button.ImageUrl = "../images/remove.jpg";
            button.Height = Unit.Pixel(14);
            button.Width = Unit.Pixel(14);
            button.ToolTip = "Remove Attachment";
            // Shares imgDelFile_Click with the other remove buttons.
            button.Click += new ImageClickEventHandler(imgDelFile_Click);
            return button;
        }

        private LiteralControl __BuildControl__control427()
        {
            return new LiteralControl("\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Hidden field for document 3, stored in hdnUploadedFile3.
        /// </summary>
        private HiddenField __BuildControlhdnUploadedFile3()
        {
            HiddenField field = new HiddenField();
            hdnUploadedFile3 = field;
            field.TemplateControl = this;
            field.ID = "hdnUploadedFile3";
            return field;
        }

        private LiteralControl __BuildControl__control428()
        {
            // Row break between documents 3 and 4.
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Label for the fourth document row.
        /// </summary>
        private Label __BuildControllblDocument4()
        {
            Label label = new Label();
            lblDocument4 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDocument4";
            label.Text = "Document 4";
            return label;
        }

        private LiteralControl __BuildControl__control429()
        {
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// File input for document 4.
        /// </summary>
        private FileUpload __BuildControlFileUpload4()
        {
            FileUpload upload = new FileUpload();
            FileUpload4 = upload;
            upload.TemplateControl = this;
            upload.ApplyStyleSheetSkin(this);
            upload.ID = "FileUpload4";
            return upload;
        }

        private LiteralControl __BuildControl__control430()
        {
            return new LiteralControl("\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Link for document 4, with the same CSS class and no URL set here.
        /// </summary>
        private HyperLink __BuildControllnkDoc4()
        {
            HyperLink link = new HyperLink();
            lnkDoc4 = link;
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnkDoc4";
            link.CssClass = "navigateLinkBtn";
            return link;
        }

        private LiteralControl __BuildControl__control431()
        {
            return new LiteralControl("\r\n                                                                        ") { TemplateControl = this };
        }

        /// <summary>
        /// Remove button for document 4. Like the others, it is sized 14x14 and carries the "Remove
        /// Attachment" tooltip.
        /// </summary>
        private ImageButton __BuildControlimgDelFile4()
        {
            ImageButton button = new ImageButton();
            imgDelFile4 = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imgDelFile4";
            button.ImageUrl = "../images/remove.jpg";
            button.Height = Unit.Pixel(14);
            button.Width = Unit.Pixel(14);
            button.ToolTip = "Remove Attachment";
            // Adds the fourth subscription to the shared handler. Any change to imgDelFile_Click
            // affects all four document rows.
            button.Click += new ImageClickEventHandler(imgDelFile_Click);
            return button;
        }
    }
}
