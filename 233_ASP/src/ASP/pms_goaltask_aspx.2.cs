/*
 * Builds part of the goal task page's control tree. Most builder methods create one server control
 * or one block of static HTML, apply the page skin, set its properties and, for named controls,
 * store it in the matching PMS_GoalTask field so event handlers can reach it. __BuildControlview2
 * adds its children to view2 in a fixed sequence through IParserAccessor, and that sequence is the
 * order of the rendered HTML. Buttons and Menu2 get their Click and MenuItemClick handlers
 * attached here, which connects this markup to the handlers in the code-behind. The builders after
 * view2 produce the achievement details section.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class pms_goaltask_aspx : global::PMS_GoalTask, System.Web.IHttpHandler
    {
        /// <summary>
        /// Stores the new list in the drpIsDelegated field before returning it, which is how
        /// btnSave_Click later resets its selection; no list items are added in this builder.
        /// </summary>
        private DropDownList __BuildControldrpIsDelegated()
        {
            DropDownList dropDown = new DropDownList();
            drpIsDelegated = dropDown;
            // ApplyStyleSheetSkin applies the page's style sheet theme skin for the control type,
            // and because it runs before the property assignments, any property set explicitly
            // afterwards overrides the skin value; the other builders here follow the same order.
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpIsDelegated";
            return dropDown;
        }

        /// <summary>
        /// Closes the row holding the delegated drop-down and opens a new row and cell for the
        /// reference goal task id label; the whitespace is kept so the rendered markup matches the
        /// page layout.
        /// </summary>
        private LiteralControl BuildLiteralAfterIsDelegated()
        {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
        }

        /// <summary>
        /// Visible is false, so this label and the text box built next produce no HTML at all; they
        /// still exist in the control tree and server code can show them by setting Visible to
        /// true.
        /// </summary>
        private Label __BuildControllblRefGoalTaskId()
        {
            Label label = new Label();
            lblRefGoalTaskId = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblRefGoalTaskId";
            label.Visible = false;
            label.Text = "Reference GoalTask Id";
            return label;
        }

        private LiteralControl BuildLiteralAfterRefGoalTaskIdLabel()
        {
            // Separates the reference id label cell from the cell that holds txtRefGoalTaskId.
            return new LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
        }

        /// <summary>
        /// Because the text box is not rendered while Visible is false, the browser has no input to
        /// post for it, so its Text can only come from server code, not from the user.
        /// </summary>
        private TextBox __BuildControltxtRefGoalTaskId()
        {
            TextBox textBox = new TextBox();
            txtRefGoalTaskId = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtRefGoalTaskId";
            textBox.Visible = false;
            return textBox;
        }

        private LiteralControl BuildLiteralAfterRefGoalTaskId()
        {
            // Closes the inner table and the outer row, then opens a full-width row containing a
            // new table whose first cell is top-aligned and 120 pixels wide, so the Closing Remark
            // label lines up with the top of the multi-line box beside it.
            return new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td colspan=\"2\">\r\n                                                        <table>\r\n                                                            <tr>\r\n                                                                <td class=\"tdAlignTop\" style=\"width: 120px\">\r\n                                                                    ");
        }

        /// <summary>
        /// The label text is fixed here, and the label sits in the left column of the closing
        /// remark table.
        /// </summary>
        private Label __BuildControllblClosingRemark()
        {
            Label label = new Label();
            lblClosingRemark = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblClosingRemark";
            label.Text = "Closing Remark";
            return label;
        }

        private LiteralControl BuildLiteralAfterClosingRemarkLabel()
        {
            // Ends the label cell and opens the tdNoLeft cell that holds the remark text box.
            return new LiteralControl("\r\n                                                                </td>\r\n                                                                <td class=\"tdNoLeft\">\r\n                                                                    ");
        }

        /// <summary>
        /// TextMode MultiLine with Rows 5 makes this render as a five-line textarea; CssClass
        /// input350 sets its width through the site style sheet, and these settings override
        /// anything the skin applied first.
        /// </summary>
        private TextBox __BuildControltxtClosingRemark()
        {
            TextBox textBox = new TextBox();
            txtClosingRemark = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtClosingRemark";
            textBox.CssClass = "input350";
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.Rows = 5;
            return textBox;
        }

        private LiteralControl BuildLiteralAfterClosingRemark()
        {
            // Closes the remark table, draws a horizontal rule across both columns, and opens the
            // cell where the Save and Cancel buttons sit side by side.
            return new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td colspan=\"2\" class=\"tdNoLeft\">\r\n                                                        <hr />\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        }

        private Button __BuildControlbtnSave()
        {
            Button button = new Button();
            btnSave = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSave";
            button.Text = "Save";
            // OnClientClick runs the page script ValidateData in the browser before posting back;
            // if it returns false the postback is cancelled and btnSave_Click is never reached.
            // With script disabled the check is skipped, and the server handler still parses the
            // inputs itself.
            button.OnClientClick = "return ValidateData();";
            // Wiring Click here makes btnSave_Click run on the postback, where it inserts a new
            // achievement record from the form, resets the inputs and returns to view1.
            button.Click += btnSave_Click;
            return button;
        }

        private LiteralControl BuildLiteralBetweenSaveAndCancel()
        {
            // Only whitespace, so the Save and Cancel buttons render next to each other in the
            // same cell.
            return new LiteralControl("\r\n                                                        ");
        }

        private Button __BuildControlbtnCancel()
        {
            Button button = new Button();
            btnCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCancel";
            button.Text = "Cancel";
            // Cancel has no client script, so it always posts back; btnCancel_Click then switches
            // to view1 and clears both error labels without saving anything.
            button.Click += btnCancel_Click;
            return button;
        }

        private LiteralControl BuildLiteralAfterCancel()
        {
            // Closes the button cell, its row and the view's outer table.
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
        }

        /// <summary>
        /// Builds view2, the goal task entry form. Children alternate between markup literals and
        /// named controls, so a new control must be inserted together with the literal that opens
        /// and closes its table cell, at the matching position in this list.
        /// </summary>
        private View __BuildControlview2()
        {
            View view = new View();
            view2 = view;
            view.ID = "view2";

            // View implements IParserAccessor, and each AddParsedSubObject call appends the object
            // as the next child control, so the call order below is the render order.
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control106());
            parser.AddParsedSubObject(__BuildControllblGoalTask());
            parser.AddParsedSubObject(__BuildControl__control107());
            parser.AddParsedSubObject(__BuildControltxtGoalTask());
            parser.AddParsedSubObject(__BuildControl__control108());
            parser.AddParsedSubObject(__BuildControlLabel4());
            parser.AddParsedSubObject(__BuildControl__control109());
            parser.AddParsedSubObject(__BuildControlLabel14());
            parser.AddParsedSubObject(__BuildControl__control110());
            parser.AddParsedSubObject(__BuildControlLabel15());
            parser.AddParsedSubObject(__BuildControl__control111());
            parser.AddParsedSubObject(__BuildControltxtTargetVal());
            parser.AddParsedSubObject(__BuildControl__control112());
            parser.AddParsedSubObject(__BuildControltxtAchivedVal());
            parser.AddParsedSubObject(__BuildControl__control113());
            parser.AddParsedSubObject(__BuildControltxtVarianceVal());
            parser.AddParsedSubObject(__BuildControl__control114());
            parser.AddParsedSubObject(__BuildControllblStartDate());
            parser.AddParsedSubObject(__BuildControl__control115());
            parser.AddParsedSubObject(__BuildControltxtStartDate());
            parser.AddParsedSubObject(__BuildControl__control116());
            parser.AddParsedSubObject(__BuildControlimgStartDate());
            parser.AddParsedSubObject(__BuildControl__control117());
            parser.AddParsedSubObject(__BuildControltxtStartDate_CalendarExtender());
            parser.AddParsedSubObject(__BuildControl__control118());
            parser.AddParsedSubObject(__BuildControllblTargetDate());
            parser.AddParsedSubObject(__BuildControl__control119());
            parser.AddParsedSubObject(__BuildControltxtTargetDate());
            parser.AddParsedSubObject(__BuildControl__control120());
            parser.AddParsedSubObject(__BuildControlimgTargetDate());
            parser.AddParsedSubObject(__BuildControl__control121());
            parser.AddParsedSubObject(__BuildControlCalendarExtender1());
            parser.AddParsedSubObject(__BuildControl__control122());
            parser.AddParsedSubObject(__BuildControllblTaskCompDate());
            parser.AddParsedSubObject(__BuildControl__control123());
            parser.AddParsedSubObject(__BuildControltxtTaskCompDate());
            parser.AddParsedSubObject(__BuildControl__control124());
            parser.AddParsedSubObject(__BuildControlimgTaskCompDate());
            parser.AddParsedSubObject(__BuildControl__control125());
            parser.AddParsedSubObject(__BuildControlCalendarExtender2());
            parser.AddParsedSubObject(__BuildControl__control126());
            parser.AddParsedSubObject(__BuildControllblTaskStatus());
            parser.AddParsedSubObject(__BuildControl__control127());
            parser.AddParsedSubObject(__BuildControldrpTaskStatus());
            parser.AddParsedSubObject(__BuildControl__control128());
            parser.AddParsedSubObject(__BuildControllblWorkingStatus());
            parser.AddParsedSubObject(__BuildControl__control129());
            parser.AddParsedSubObject(__BuildControldrpWorkingStatus());
            parser.AddParsedSubObject(__BuildControl__control130());
            parser.AddParsedSubObject(__BuildControllblRate());
            parser.AddParsedSubObject(__BuildControl__control131());
            parser.AddParsedSubObject(__BuildControldrpRate());
            parser.AddParsedSubObject(__BuildControl__control132());
            // From drpIsDelegated onward the children are the hidden reference id pair, the
            // closing remark, and the Save and Cancel buttons, each followed by the literal that
            // closes its cell.
            parser.AddParsedSubObject(__BuildControllblIsDelegated());
            parser.AddParsedSubObject(__BuildControl__control133());
            parser.AddParsedSubObject(__BuildControldrpIsDelegated());
            parser.AddParsedSubObject(BuildLiteralAfterIsDelegated());
            parser.AddParsedSubObject(__BuildControllblRefGoalTaskId());
            parser.AddParsedSubObject(BuildLiteralAfterRefGoalTaskIdLabel());
            parser.AddParsedSubObject(__BuildControltxtRefGoalTaskId());
            parser.AddParsedSubObject(BuildLiteralAfterRefGoalTaskId());
            parser.AddParsedSubObject(__BuildControllblClosingRemark());
            parser.AddParsedSubObject(BuildLiteralAfterClosingRemarkLabel());
            parser.AddParsedSubObject(__BuildControltxtClosingRemark());
            parser.AddParsedSubObject(BuildLiteralAfterClosingRemark());
            parser.AddParsedSubObject(__BuildControlbtnSave());
            parser.AddParsedSubObject(BuildLiteralBetweenSaveAndCancel());
            parser.AddParsedSubObject(__BuildControlbtnCancel());
            parser.AddParsedSubObject(BuildLiteralAfterCancel());
            return view;
        }

        /// <summary>
        /// These short literals hold only a line break and indentation, which keeps the layout of
        /// the rendered markup; they carry no content.
        /// </summary>
        private LiteralControl __BuildControl__control141()
        {
            return new LiteralControl("\r\n                                        ");
        }

        private LiteralControl __BuildControl__control142()
        {
            return new LiteralControl("\r\n                                            ");
        }

        private LiteralControl __BuildControl__control143()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private LiteralControl __BuildControl__control144()
        {
            // Opens the full-width table for the achievement details section and its header cell,
            // class SpineTD, which holds the Label13 heading.
            return new LiteralControl("\r\n                                                    <table class=\"tableFullWidth\">\r\n                                                        <tr>\r\n                                                            <td class=\"SpineTD\">\r\n                                                                ");
        }

        /// <summary>
        /// The heading text is fixed here, trailing space included.
        /// </summary>
        private Label __BuildControlLabel13()
        {
            Label label = new Label();
            Label13 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label13";
            label.Text = "Goal Task Achievement Details ";
            return label;
        }

        private LiteralControl __BuildControl__control145()
        {
            // Opens the summary table, styled GoalTaskAchStyle. Its first row puts the static
            // caption Goal Task in a narrow top-aligned cell and leaves a five-column cell with 20
            // pixels of vertical padding for lblGoalTaskAch.
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                <table class=\"tableFullWidth GoalTaskAchStyle\">\r\n                                                                    <tr>\r\n                                                                        <td class=\"input100 tdAlignTop\" style=\"padding: 20px 0 20px 0;\">Goal Task :\r\n                                                                        </td>\r\n                                                                        <td colspan=\"5\" style=\"padding: 20px 0 20px 0;\">\r\n                                                                            ");
        }

        /// <summary>
        /// Starts empty; btnAddGoalTaskAch_Click sets its text to the Name column of the goal task
        /// read with GoalTaskGetById.
        /// </summary>
        private Label __BuildControllblGoalTaskAch()
        {
            Label label = new Label();
            lblGoalTaskAch = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblGoalTaskAch";
            return label;
        }

        private LiteralControl __BuildControl__control146()
        {
            // Closes the name row and opens a row with the GoalTaskAchStyleBgColor background for
            // the start date, target date and target value captions and their values.
            return new LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr class=\"GoalTaskAchStyleBgColor\">\r\n                                                                        <td>Start Date :\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
        }

        /// <summary>
        /// The start date, target date, target value, variance and achieved value labels are all
        /// built the same way, with empty text and a bold font, so only the value stands out
        /// against the plain caption beside it.
        /// </summary>
        private Label __BuildControllblStartDateAch()
        {
            Label label = new Label();
            lblStartDateAch = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblStartDateAch";
            label.Font.Bold = true;
            return label;
        }

        private LiteralControl __BuildControl__control147()
        {
            // Adds the Target Date caption in an input100 cell, then opens the cell for its value.
            return new LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td class=\"input100\">Target Date :\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
        }

        private Label __BuildControllblTargetDateAch()
        {
            Label label = new Label();
            lblTargetDateAch = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTargetDateAch";
            label.Font.Bold = true;
            return label;
        }

        private LiteralControl __BuildControl__control148()
        {
            return new LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td class=\"input100\">Target Value :\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
        }

        private Label __BuildControllblTargetValueAch()
        {
            Label label = new Label();
            lblTargetValueAch = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTargetValueAch";
            label.Font.Bold = true;
            return label;
        }

        private LiteralControl __BuildControl__control149()
        {
            // Closes the summary table and opens a second full-width table, 10 pixels lower, whose
            // first cell holds Menu2.
            return new LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td style=\"padding-top: 10px;\">\r\n                                                                <table class=\"tableFullWidth\">\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
        }

        /// <summary>
        /// Value is the string that Menu2_MenuItemClick switches on and SelectRelevantMenuTab_V1
        /// matches, so it must stay exactly "Add New"; Text starts with a space to separate it from
        /// the add image.
        /// </summary>
        private MenuItem BuildMenu2AddNewItem()
        {
            MenuItem item = new MenuItem();
            item.ImageUrl = "~/Images/add.gif";
            item.Text = " Add New";
            item.ToolTip = "Add New";
            item.Value = "Add New";
            return item;
        }

        /// <summary>
        /// Value "Delete" selects the delete branch in Menu2_MenuItemClick; ToolTip keeps the same
        /// leading space that Text uses for spacing after the image.
        /// </summary>
        private MenuItem BuildMenu2DeleteItem()
        {
            MenuItem item = new MenuItem();
            item.ImageUrl = "~/Images/Del2.png";
            item.Text = " Delete";
            item.ToolTip = " Delete";
            item.Value = "Delete";
            return item;
        }

        /// <summary>
        /// Add New goes in at index 0 and Delete at index 1; SelectRelevantMenuTab_V1 selects items
        /// by these positions, so reordering changes which tab it highlights.
        /// </summary>
        private void BuildMenu2Items(MenuItemCollection items)
        {
            items.Add(BuildMenu2AddNewItem());
            items.Add(BuildMenu2DeleteItem());
        }

        /// <summary>
        /// A single style added to LevelMenuItemStyles applies to level 0, the static top row,
        /// giving each item the AddPanelStyle class.
        /// </summary>
        private MenuItemStyle BuildMenu2LevelStyle()
        {
            MenuItemStyle style = new MenuItemStyle();
            style.CssClass = "AddPanelStyle";
            return style;
        }

        private void BuildMenu2LevelStyles(MenuItemStyleCollection styles)
        {
            styles.Add(BuildMenu2LevelStyle());
        }

        private Menu __BuildControlMenu2()
        {
            Menu menu = new Menu();
            Menu2 = menu;
            menu.ApplyStyleSheetSkin(this);
            menu.ID = "Menu2";
            // Set after the skin, so this overrides any bold setting from the style sheet skin.
            menu.Font.Bold = false;
            // Horizontal orientation lays the two items out in one row; the 16 pixel submenu
            // indent has no visible effect here because neither item has child items.
            menu.Orientation = Orientation.Horizontal;
            menu.StaticSubMenuIndent = new Unit(16d, UnitType.Pixel);
            BuildMenu2Items(menu.Items);
            BuildMenu2LevelStyles(menu.LevelMenuItemStyles);
            // MenuItemClick posts back to Menu2_MenuItemClick, which reads Menu2.SelectedValue to
            // choose between the add and delete actions.
            menu.MenuItemClick += Menu2_MenuItemClick;
            return menu;
        }

        private LiteralControl __BuildControl__control155()
        {
            // Ends the menu cell and opens a GTaskVarTab table in the next cell, placing the
            // Variance Value caption before its value label.
            return new LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            <table class=\"GTaskVarTab\">\r\n                                                                                <tr>\r\n                                                                                    <td>Variance Value :\r\n                                                                                        ");
        }

        private Label __BuildControllblVarianceValueAch()
        {
            Label label = new Label();
            lblVarianceValueAch = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblVarianceValueAch";
            label.Font.Bold = true;
            return label;
        }

        private LiteralControl __BuildControl__control156()
        {
            // Moves to the next cell for the Achieved Value caption and label.
            return new LiteralControl("\r\n                                                                                    </td>\r\n                                                                                    <td>Achieved Value :\r\n                                                                                        ");
        }

        private Label __BuildControllblAchievedValueAch()
        {
            Label label = new Label();
            lblAchievedValueAch = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAchievedValueAch";
            label.Font.Bold = true;
            return label;
        }

        private LiteralControl __BuildControl__control157()
        {
            // Closes the variance table and opens a right-aligned cell, so btnBackToTask sits at
            // the far right of the row.
            return new LiteralControl("\r\n                                                                                    </td>\r\n                                                                                </tr>\r\n                                                                            </table>\r\n                                                                        </td>\r\n                                                                        <td class=\"tdAlignRight\">\r\n                                                                            ");
        }

        private Button __BuildControlbtnBackToTask()
        {
            Button button = new Button();
            btnBackToTask = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnBackToTask";
            button.Text = "Back to Goal Task";
            // btnBackToTask_Click switches the multiview back to view2 and refreshes Menu2's
            // selected tab.
            button.Click += btnBackToTask_Click;
            return button;
        }
    }
}
