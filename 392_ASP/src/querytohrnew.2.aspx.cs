/*
 * Builds part of a Web Forms page's control tree: the attachment, priority and close sections of
 * the query entry form, the Save and Cancel buttons, the edit view and the multi-view that holds
 * it, four SQL data sources and two hidden fields. Each builder creates one control, stores it in
 * the page field of the same name, sets its ID and properties, and returns it. Container builders
 * attach children in render order through IParserAccessor.AddParsedSubObject, alternating real
 * controls with LiteralControl fragments of raw HTML. Those fragments open and close table rows
 * and cells across separate calls, so the call order inside each container decides which cell
 * every control lands in.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class querytohrnew_aspx : QueryToHR
    {
        private LiteralControl __BuildControl__control367()
        {
            // Whitespace fragment placed just before the file-size literal inside the attachment
            // cell; it changes only the rendered HTML layout.
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Assigns the new Literal to ltrFileSize before setting its ID, so page code can fill the
        /// text through the field. A Literal renders its Text with no wrapping element, and unlike
        /// most builders here it gets no stylesheet skin.
        /// </summary>
        private Literal __BuildControlltrFileSize()
        {
            Literal literal = new Literal();
            ltrFileSize = literal;
            literal.ID = "ltrFileSize";
            return literal;
        }

        private LiteralControl __BuildControl__control368()
        {
            // Ends the file-size cell and row, then opens a new row with an empty first cell, so
            // the document link and the remove button render in the second column.
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n\r\n                                            <tr>\r\n                                                <td></td>\r\n                                                <td>\r\n                                                    ");
        }

        private LiteralControl __BuildControl__control369()
        {
            // This text is added as a parsed child of lnkQueryHRDoc below, so it becomes the
            // link's inner content in the markup.
            return new LiteralControl("[lnkQueryHRDoc]");
        }

        /// <summary>
        /// ApplyStyleSheetSkin runs before the properties are set, so the ID and the DocLink
        /// CssClass given here take precedence over any stylesheet-theme skin values. The link is
        /// stored in lnkQueryHRDoc before its child content is attached.
        /// </summary>
        private HyperLink __BuildControllnkQueryHRDoc()
        {
            HyperLink link = new HyperLink();
            lnkQueryHRDoc = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnkQueryHRDoc";
            link.CssClass = "DocLink";
            IParserAccessor parser = link;
            parser.AddParsedSubObject(__BuildControl__control369());
            return link;
        }

        private LiteralControl __BuildControl__control370()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        private ImageButton __BuildControlimgDelFile()
        {
            // The ImageButton submits the form when clicked, and imgDelFile_Click handles the
            // postback. The 14 by 14 pixel size and the vertical-align style keep the icon in line
            // with the document link in the same cell.
            ImageButton button = new ImageButton();
            imgDelFile = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imgDelFile";
            button.ImageUrl = "images/remove.jpg";
            button.Height = Unit.Pixel(14);
            button.Width = Unit.Pixel(14);
            button.ToolTip = "Remove Attachment";
            // Writing through Attributes renders the value as a raw style attribute, separate from
            // the Height and Width set above.
            button.Attributes["Style"] = "vertical-align: middle;";
            button.Click += imgDelFile_Click;
            return button;
        }

        private LiteralControl __BuildControl__control371()
        {
            // Closes the attachment row and opens a new row and its first cell, which holds the
            // Priority label built next.
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
        }

        private Label __BuildControlLabel7()
        {
            Label label = new Label();
            Label7 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label7";
            label.Text = "Priority";
            return label;
        }

        private LiteralControl __BuildControl__control372()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        /// <summary>
        /// The priority list gets no items, no AutoPostBack and no handler in this builder. A
        /// change in the browser reaches the server only when some other control, such as Save,
        /// posts the form.
        /// </summary>
        private DropDownList __BuildControldrpPriority()
        {
            DropDownList list = new DropDownList();
            drpPriority = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "drpPriority";
            return list;
        }

        private LiteralControl __BuildControl__control373()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td></td>\r\n                                                <td></td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ");
        }

        /// <summary>
        /// Assembles the query entry panel in rendering order. The controls are the employee name
        /// row, category, sub-category, subject, query text, file upload, file size, document link,
        /// remove button and priority, each separated by an HTML fragment. Because those fragments
        /// carry unbalanced table tags, adding, removing or moving a single call shifts the
        /// following controls into the wrong cells and can break the table markup.
        /// </summary>
        private Panel __BuildControlpnlQueryEntry()
        {
            Panel panel = new Panel();
            pnlQueryEntry = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlQueryEntry";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control347());
            parser.AddParsedSubObject(__BuildControltrEmployeeName());
            parser.AddParsedSubObject(__BuildControl__control355());
            parser.AddParsedSubObject(__BuildControlLabel11());
            parser.AddParsedSubObject(__BuildControl__control356());
            parser.AddParsedSubObject(__BuildControldpQueHRCategory());
            parser.AddParsedSubObject(__BuildControl__control357());
            parser.AddParsedSubObject(__BuildControlLabel3());
            parser.AddParsedSubObject(__BuildControl__control358());
            parser.AddParsedSubObject(__BuildControldpQueHRSubCategory());
            parser.AddParsedSubObject(__BuildControl__control359());
            parser.AddParsedSubObject(__BuildControlLabel4());
            parser.AddParsedSubObject(__BuildControl__control360());
            parser.AddParsedSubObject(__BuildControltxtSubject());
            parser.AddParsedSubObject(__BuildControl__control361());
            parser.AddParsedSubObject(__BuildControlLabel5());
            parser.AddParsedSubObject(__BuildControl__control362());
            parser.AddParsedSubObject(__BuildControltxtrQuery());
            parser.AddParsedSubObject(__BuildControl__control363());
            parser.AddParsedSubObject(__BuildControlLabel6());
            parser.AddParsedSubObject(__BuildControl__control364());
            parser.AddParsedSubObject(__BuildControlFileUpload1());
            parser.AddParsedSubObject(__BuildControl__control365());
            parser.AddParsedSubObject(__BuildControl__control366());
            parser.AddParsedSubObject(__BuildControl__control367());
            parser.AddParsedSubObject(__BuildControlltrFileSize());
            parser.AddParsedSubObject(__BuildControl__control368());
            parser.AddParsedSubObject(__BuildControllnkQueryHRDoc());
            parser.AddParsedSubObject(__BuildControl__control370());
            parser.AddParsedSubObject(__BuildControlimgDelFile());
            parser.AddParsedSubObject(__BuildControl__control371());
            parser.AddParsedSubObject(__BuildControlLabel7());
            parser.AddParsedSubObject(__BuildControl__control372());
            parser.AddParsedSubObject(__BuildControldrpPriority());
            parser.AddParsedSubObject(__BuildControl__control373());
            return panel;
        }

        private LiteralControl __BuildControl__control374()
        {
            // Whitespace between the query entry panel and the close panel within the edit view.
            return new LiteralControl("\r\n                                    ");
        }

        private LiteralControl __BuildControl__control375()
        {
            // Opens the close section's table, with a fixed 80-pixel label column reading Closed,
            // and leaves the value cell open for drpClose.
            return new LiteralControl("\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td style=\"width: 80px\">Closed\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private DropDownList __BuildControldrpClose()
        {
            // AutoPostBack makes the browser submit the form as soon as the selection changes.
            // drpClose_SelectedIndexChanged then runs during that postback's event handling,
            // before any button handler.
            DropDownList list = new DropDownList();
            drpClose = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "drpClose";
            list.AutoPostBack = true;
            list.SelectedIndexChanged += drpClose_SelectedIndexChanged;
            return list;
        }

        private LiteralControl __BuildControl__control376()
        {
            // Closes the Closed row and opens a top-aligned label cell, so the remark label lines
            // up with the top of the multi-line text box.
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"vertical-align: top\">\r\n                                                    ");
        }

        private Label __BuildControllblCloseRmk()
        {
            Label label = new Label();
            lblCloseRmk = label;
            label.ApplyStyleSheetSkin(this);
            label.Text = "Close remark";
            label.ID = "lblCloseRmk";
            return label;
        }

        private LiteralControl __BuildControl__control377()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
        }

        private TextBox __BuildControltxtCloseRemark()
        {
            // MultiLine mode renders the box as a textarea, fixed here at 300 pixels wide. No row
            // count or length limit is set.
            TextBox textBox = new TextBox();
            txtCloseRemark = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCloseRemark";
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        private LiteralControl __BuildControl__control378()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ");
        }

        private Panel __BuildControlpnlClose()
        {
            // Groups only the Closed list and the close remark. Because they share one Panel, its
            // Visible setting shows or hides all of them together, and nothing from the entry
            // panel is affected.
            Panel panel = new Panel();
            pnlClose = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlClose";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control375());
            parser.AddParsedSubObject(__BuildControldrpClose());
            parser.AddParsedSubObject(__BuildControl__control376());
            parser.AddParsedSubObject(__BuildControllblCloseRmk());
            parser.AddParsedSubObject(__BuildControl__control377());
            parser.AddParsedSubObject(__BuildControltxtCloseRemark());
            parser.AddParsedSubObject(__BuildControl__control378());
            return panel;
        }

        private LiteralControl __BuildControl__control379()
        {
            // Opens a full-width table whose first row is a horizontal rule and whose second row
            // holds the Save and Cancel buttons.
            return new LiteralControl("\r\n                                    <table width=\"100%\">\r\n                                        <tr>\r\n                                            <td>\r\n                                                <hr class=\"hrStyle\" />\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private Button __BuildControlbtnSave()
        {
            // OnClientClick runs validateData() in the browser before the form is submitted. If it
            // returns false, the submit is cancelled and btnSave_Click does not run. If script is
            // disabled, the postback goes through without that check.
            Button button = new Button();
            btnSave = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSave";
            button.OnClientClick = "return validateData()";
            button.Text = "Save";
            button.Click += btnSave_Click;
            return button;
        }

        private LiteralControl __BuildControl__control380()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private Button __BuildControlbtnClear()
        {
            // Labelled Cancel on screen, but it is wired to btnClear_Click. Ordinary Button
            // controls submit the form, and this one sets no client-side check.
            Button button = new Button();
            btnClear = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnClear";
            button.Text = "Cancel";
            button.Click += btnClear_Click;
            return button;
        }

        private LiteralControl __BuildControl__control381()
        {
            // Starts a zero-padding row under the buttons, which holds the status literal.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"padding: 0px\">\r\n                                                ");
        }

        private Literal __BuildControlltrApplicationStatus()
        {
            // Holds the status message area under the buttons. Like ltrFileSize, it renders
            // whatever text the page sets, with no wrapping element and no skin.
            Literal literal = new Literal();
            ltrApplicationStatus = literal;
            literal.ID = "ltrApplicationStatus";
            return literal;
        }

        private LiteralControl __BuildControl__control382()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
        }

        private View __BuildControlEditView()
        {
            // The edit view stacks four sections in this order: the read-only query details panel,
            // the entry panel, the close panel, and the button row followed by the status literal.
            // The closing fragment ends the table opened before the buttons, so it must stay last.
            View view = new View();
            EditView = view;
            view.ID = "EditView";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control270());
            parser.AddParsedSubObject(__BuildControlpnlDispQueryDetails());
            parser.AddParsedSubObject(__BuildControl__control346());
            parser.AddParsedSubObject(__BuildControlpnlQueryEntry());
            parser.AddParsedSubObject(__BuildControl__control374());
            parser.AddParsedSubObject(__BuildControlpnlClose());
            parser.AddParsedSubObject(__BuildControl__control379());
            parser.AddParsedSubObject(__BuildControlbtnSave());
            parser.AddParsedSubObject(__BuildControl__control380());
            parser.AddParsedSubObject(__BuildControlbtnClear());
            parser.AddParsedSubObject(__BuildControl__control381());
            parser.AddParsedSubObject(__BuildControlltrApplicationStatus());
            parser.AddParsedSubObject(__BuildControl__control382());
            return view;
        }

        private LiteralControl __BuildControl__control383()
        {
            return new LiteralControl("\r\n                ");
        }

        private MultiView __BuildControlMultiView1()
        {
            // MultiView renders only its active View. Index 0 selects the first View added,
            // ListView, and EditView becomes index 1. MultiView does not keep the whitespace
            // literals passed to AddParsedSubObject, so they do not shift these indexes.
            MultiView multiView = new MultiView();
            MultiView1 = multiView;
            multiView.ID = "MultiView1";
            multiView.ActiveViewIndex = 0;
            IParserAccessor parser = multiView;
            parser.AddParsedSubObject(__BuildControl__control13());
            parser.AddParsedSubObject(__BuildControlListView());
            parser.AddParsedSubObject(__BuildControl__control269());
            parser.AddParsedSubObject(__BuildControlEditView());
            parser.AddParsedSubObject(__BuildControl__control383());
            return multiView;
        }

        private LiteralControl __BuildControl__control384()
        {
            // Closes the cell that holds the multi-view and opens a new row and cell, which
            // receive the data sources and hidden fields.
            return new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
        }

        private SqlDataSource __BuildControlSqlDataSource1()
        {
            // Each of the four SqlDataSource builders sets only the ID. No connection string or
            // commands are set here, so the data sources do not render visible output until they
            // are configured elsewhere.
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource1 = dataSource;
            dataSource.ID = "SqlDataSource1";
            return dataSource;
        }

        private LiteralControl __BuildControl__control385()
        {
            return new LiteralControl("\r\n                            ");
        }

        private SqlDataSource __BuildControlSqlDataSource2()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource2 = dataSource;
            dataSource.ID = "SqlDataSource2";
            return dataSource;
        }

        private LiteralControl __BuildControl__control386()
        {
            return new LiteralControl("\r\n                            ");
        }

        private SqlDataSource __BuildControlSqlDataSource3()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource3 = dataSource;
            dataSource.ID = "SqlDataSource3";
            return dataSource;
        }

        private LiteralControl __BuildControl__control387()
        {
            return new LiteralControl("\r\n                            ");
        }

        private SqlDataSource __BuildControlSqlDataSource4()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource4 = dataSource;
            dataSource.ID = "SqlDataSource4";
            return dataSource;
        }

        private LiteralControl __BuildControl__control388()
        {
            return new LiteralControl("\r\n                            ");
        }

        private HiddenField __BuildControlhdnUploadedFile()
        {
            // The hidden field's Value goes out with the page and comes back with the next post.
            // It therefore lasts across postbacks and can be read by both client script and server
            // code.
            HiddenField hidden = new HiddenField();
            hdnUploadedFile = hidden;
            hidden.ID = "hdnUploadedFile";
            return hidden;
        }

        private LiteralControl __BuildControl__control389()
        {
            return new LiteralControl("\r\n                            ");
        }

        private HiddenField __BuildControlhdnDo_Upload()
        {
            // Starts at "0" on a first request. On a postback, the value submitted in the form
            // replaces it, so any change made in the browser reaches the server.
            HiddenField hidden = new HiddenField();
            hdnDo_Upload = hidden;
            hidden.ID = "hdnDo_Upload";
            hidden.Value = "0";
            return hidden;
        }
    }
}
