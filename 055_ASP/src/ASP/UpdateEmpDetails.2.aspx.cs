/*
 * Builds the server-side control tree for a family-member entry form: an HTML table whose rows
 * collect name, date of birth, relation, occupation, age, contact number, emergency flag, gender
 * and an Aadhaar number. Each Build method creates one piece: a literal markup fragment, a list
 * item, or a server control that it also stores in the matching page member so page code can read
 * it after postback. The literal fragments open and close rows and cells across method boundaries,
 * so the markup is only well formed when the pieces are added to the parent in the order the rows
 * appear. Date of birth and relation post back automatically and raise page handlers.
 */
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class updateempdetails_aspx : global::UpdateEmpDetails, IHttpHandler
    {
        private LiteralControl BuildFamilyTableOpen()
        {
            // Leaves the first row's cell open; BuildNameRowOpen closes it, so the two message
            // labels placed between them share one two-column cell.
            return new LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td style=\"height: 40px\" colspan=\"2\">\r\n            ");
        }

        private Label BuildFamlblMsg()
        {
            // The label starts with empty text, so it renders nothing until page code sets a
            // message.
            FamlblMsg = new Label();
            // The theme skin is applied before the explicit settings below, so the ID and Text set
            // here take precedence over any skin values.
            FamlblMsg.ApplyStyleSheetSkin(this);
            FamlblMsg.ID = "FamlblMsg";
            FamlblMsg.Text = "";
            return FamlblMsg;
        }

        private LiteralControl BuildMessageSeparator()
        {
            return new LiteralControl("\r\n            ");
        }

        private Label BuildlblSaveErrMsg()
        {
            lblSaveErrMsg = new Label();
            lblSaveErrMsg.ApplyStyleSheetSkin(this);
            lblSaveErrMsg.ID = "lblSaveErrMsg";
            lblSaveErrMsg.CssClass = "spnErrMsg";
            // The inline red colour is applied alongside the CSS class, so the message shows red
            // even if the class does not set a colour.
            lblSaveErrMsg.ForeColor = Color.Red;
            return lblSaveErrMsg;
        }

        private LiteralControl BuildNameRowOpen()
        {
            return new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>Name *\r\n        </td>\r\n        <td>\r\n            ");
        }

        private TextBox BuildtxtMemName()
        {
            txtMemName = new TextBox();
            txtMemName.ApplyStyleSheetSkin(this);
            txtMemName.ID = "txtMemName";
            txtMemName.CssClass = "input1";
            txtMemName.Width = Unit.Pixel(300);
            // The browser stops typing after 40 characters through the rendered maxlength
            // attribute.
            txtMemName.MaxLength = 40;
            return txtMemName;
        }

        private LiteralControl BuildDobRowOpen()
        {
            return new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>Date of Birth *\r\n        </td>\r\n        <td>\r\n            ");
        }

        private TextBox BuildtxtDOB()
        {
            txtDOB = new TextBox();
            txtDOB.ApplyStyleSheetSkin(this);
            txtDOB.ID = "txtDOB";
            txtDOB.CssClass = "input1";
            // Eleven characters fits the calendar format exactly; for example 05-Mar-1990 is 2 + 1
            // + 3 + 1 + 4 = 11.
            txtDOB.MaxLength = 11;
            txtDOB.Width = Unit.Pixel(100);
            // Any change to the date posts the form back and raises txtDOB_TextChanged on the
            // server.
            txtDOB.AutoPostBack = true;
            txtDOB.TextChanged += txtDOB_TextChanged;
            return txtDOB;
        }

        private LiteralControl BuildDobCalendarSeparator()
        {
            return new LiteralControl("\r\n            ");
        }

        private CalendarExtender BuildCalendarExtender2()
        {
            CalendarExtender2 = new CalendarExtender();
            CalendarExtender2.ApplyStyleSheetSkin(this);
            CalendarExtender2.ID = "CalendarExtender2";
            CalendarExtender2.Enabled = true;
            // Dates picked from the popup are written into the text box in this format, which
            // matches the hint shown beside the box.
            CalendarExtender2.Format = "dd-MMM-yyyy";
            // The popup button is the plain imgbtnDOB input written in the next literal, not a
            // server control; the extender only finds it because the IDs match, so renaming either
            // side breaks the link.
            CalendarExtender2.PopupButtonID = "imgbtnDOB";
            // Must match the ID given to the date text box in BuildtxtDOB.
            CalendarExtender2.TargetControlID = "txtDOB";
            return CalendarExtender2;
        }

        private LiteralControl BuildRelationRowOpen()
        {
            return new LiteralControl("\r\n            <input id=\"imgbtnDOB\" src=\"Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                type=\"image\" />\r\n            <span>(dd-MMM-yyyy)</span>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>Relation *\r\n        </td>\r\n        <td>\r\n            ");
        }

        private ListItem BuildFatherItem()
        {
            return new ListItem { Value = "father", Text = "Father" };
        }

        private ListItem BuildMotherItem()
        {
            return new ListItem { Value = "mother", Text = "Mother" };
        }

        private ListItem BuildSpouseItem()
        {
            return new ListItem { Value = "spouse", Text = "Spouse" };
        }

        private ListItem BuildSonItem()
        {
            return new ListItem { Value = "son", Text = "Son" };
        }

        private ListItem BuildDaughterItem()
        {
            return new ListItem { Value = "daughter", Text = "Daughter" };
        }

        private ListItem BuildOthersItem()
        {
            return new ListItem { Value = "others", Text = "Others" };
        }

        /// <summary>
        /// Items are added in display order, so Father is first and is selected by default when
        /// nothing else is chosen.
        /// </summary>
        private void AddRelationItems(ListItemCollection items)
        {
            items.Add(BuildFatherItem());
            items.Add(BuildMotherItem());
            items.Add(BuildSpouseItem());
            items.Add(BuildSonItem());
            items.Add(BuildDaughterItem());
            items.Add(BuildOthersItem());
        }

        private DropDownList BuilddrpRelation()
        {
            drpRelation = new DropDownList();
            drpRelation.ApplyStyleSheetSkin(this);
            drpRelation.ID = "drpRelation";
            // Changing the relation posts back at once and raises
            // drpRelation_SelectedIndexChanged.
            drpRelation.AutoPostBack = true;
            AddRelationItems(drpRelation.Items);
            drpRelation.SelectedIndexChanged += drpRelation_SelectedIndexChanged;
            return drpRelation;
        }

        private LiteralControl BuildOtherRelationRowOpen()
        {
            // This row has an empty label cell, so txtRelation appears under the relation dropdown
            // with no caption of its own.
            return new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td></td>\r\n        <td>\r\n            ");
        }

        private TextBox BuildtxtRelation()
        {
            txtRelation = new TextBox();
            txtRelation.ApplyStyleSheetSkin(this);
            txtRelation.ID = "txtRelation";
            txtRelation.Width = Unit.Pixel(300);
            txtRelation.CssClass = "input1";
            // Allows up to 20 characters of free-text relation.
            txtRelation.MaxLength = 20;
            return txtRelation;
        }

        private LiteralControl BuildOccupationRowOpen()
        {
            return new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>Occupation *\r\n        </td>\r\n        <td>\r\n            ");
        }

        private TextBox BuildtxtBusiness()
        {
            txtBusiness = new TextBox();
            txtBusiness.ApplyStyleSheetSkin(this);
            txtBusiness.ID = "txtBusiness";
            txtBusiness.CssClass = "input1";
            txtBusiness.Width = Unit.Pixel(300);
            txtBusiness.MaxLength = 20;
            return txtBusiness;
        }

        private LiteralControl BuildAgeRowOpen()
        {
            return new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>Age (In Years) *\r\n        </td>\r\n        <td>\r\n            ");
        }

        /// <summary>
        /// The age box is disabled and greyed, so the user cannot type in it; browsers do not
        /// submit disabled inputs, so its text after postback comes from view state rather than
        /// user input.
        /// </summary>
        private TextBox BuildtxtAge()
        {
            txtAge = new TextBox();
            txtAge.ApplyStyleSheetSkin(this);
            txtAge.ID = "txtAge";
            txtAge.Width = Unit.Pixel(85);
            txtAge.CssClass = "input1";
            // Three characters allows ages up to 999.
            txtAge.MaxLength = 3;
            txtAge.Enabled = false;
            txtAge.BackColor = Color.FromArgb(239, 239, 239);
            return txtAge;
        }

        private LiteralControl BuildContactRowOpen()
        {
            // The row opens a cell and then adds a separate indent and a Label, so the caption is
            // a server control whose text can be changed, unlike the fixed captions in the other
            // rows.
            return new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
        }

        private LiteralControl BuildContactLabelIndent()
        {
            return new LiteralControl("\r\n            ");
        }

        private Label BuildlblContact()
        {
            lblContact = new Label();
            lblContact.ApplyStyleSheetSkin(this);
            lblContact.Text = "Contact No *";
            lblContact.ID = "lblContact";
            return lblContact;
        }

        private LiteralControl BuildContactValueCellOpen()
        {
            return new LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
        }

        private TextBox BuildtxtContact()
        {
            txtContact = new TextBox();
            txtContact.ApplyStyleSheetSkin(this);
            txtContact.ID = "txtContact";
            txtContact.Width = Unit.Pixel(300);
            txtContact.CssClass = "input1";
            // The contact field allows up to 50 characters, more than the other text boxes.
            txtContact.MaxLength = 50;
            return txtContact;
        }

        private LiteralControl BuildEmergencyRowOpen()
        {
            return new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
        }

        private LiteralControl BuildEmergencySpace()
        {
            // A single space ends up inside the label cell before the emergency caption.
            return new LiteralControl(" ");
        }

        private LiteralControl BuildEmergencyLabelIndent()
        {
            return new LiteralControl("\r\n            ");
        }

        private Label BuildlblEmergency()
        {
            lblEmergency = new Label();
            lblEmergency.ApplyStyleSheetSkin(this);
            lblEmergency.Text = "Emergency *";
            lblEmergency.ID = "lblEmergency";
            return lblEmergency;
        }

        private LiteralControl BuildEmergencyValueCellOpen()
        {
            return new LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
        }

        private LiteralControl BuildEmergencyListIndent()
        {
            return new LiteralControl("\r\n            ");
        }

        private ListItem BuildEmergencyBlankItem()
        {
            // With no Text set, ListItem shows its Value, so this first item displays as an empty
            // choice and the list starts with no answer selected.
            return new ListItem { Value = "" };
        }

        private ListItem BuildEmergencyYesItem()
        {
            return new ListItem { Value = "Y", Text = "Yes" };
        }

        private ListItem BuildEmergencyNoItem()
        {
            return new ListItem { Value = "N", Text = "No" };
        }

        /// <summary>
        /// The order blank, Yes, No keeps the empty choice as the default selection.
        /// </summary>
        private void AddEmergencyItems(ListItemCollection items)
        {
            items.Add(BuildEmergencyBlankItem());
            items.Add(BuildEmergencyYesItem());
            items.Add(BuildEmergencyNoItem());
        }

        private DropDownList BuildddlEmergency()
        {
            // Unlike the relation list, this list does not post back on change.
            ddlEmergency = new DropDownList();
            ddlEmergency.ApplyStyleSheetSkin(this);
            ddlEmergency.ID = "ddlEmergency";
            AddEmergencyItems(ddlEmergency.Items);
            return ddlEmergency;
        }

        private LiteralControl BuildGenderRowOpen()
        {
            return new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>Gender *\r\n        </td>\r\n        <td>\r\n            ");
        }

        private ListItem BuildMaleItem()
        {
            return new ListItem { Value = "M", Text = "Male" };
        }

        private ListItem BuildFemaleItem()
        {
            return new ListItem { Value = "F", Text = "Female" };
        }

        /// <summary>
        /// There is no blank gender item, so Male is selected by default.
        /// </summary>
        private void AddGenderItems(ListItemCollection items)
        {
            items.Add(BuildMaleItem());
            items.Add(BuildFemaleItem());
        }

        private DropDownList BuilddrpGender()
        {
            drpGender = new DropDownList();
            drpGender.ApplyStyleSheetSkin(this);
            drpGender.ID = "drpGender";
            AddGenderItems(drpGender.Items);
            return drpGender;
        }

        private LiteralControl BuildGenderRowClose()
        {
            // Closes the gender row and leaves the table open so the Aadhaar row can be added as a
            // server control before BuildFamilyTableClose.
            return new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
        }

        private LiteralControl BuildAadharLabelText()
        {
            return new LiteralControl("Aadhaar No");
        }

        private HtmlTableCell BuildAadharLabelCell()
        {
            // AddParsedSubObject adds the caption text as a child control of the cell.
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IParserAccessor)cell).AddParsedSubObject(BuildAadharLabelText());
            return cell;
        }

        private LiteralControl BuildAadharIndent()
        {
            return new LiteralControl("\r\n            ");
        }

        private TextBox BuildtxtAadharNo()
        {
            txtAadharNo = new TextBox();
            txtAadharNo.ApplyStyleSheetSkin(this);
            txtAadharNo.ID = "txtAadharNo";
            // Twelve characters is the longest number the browser lets the user type.
            txtAadharNo.MaxLength = 12;
            return txtAadharNo;
        }

        private HtmlTableCell BuildAadharValueCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // Children are added in order, so the indent literal renders before the text box.
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(BuildAadharIndent());
            parser.AddParsedSubObject(BuildtxtAadharNo());
            return cell;
        }

        private HtmlTableCell BuildAadharEmptyCell()
        {
            return new HtmlTableCell("td");
        }

        /// <summary>
        /// The row gets three cells: caption, input and an empty trailing cell.
        /// </summary>
        private void AddAadharCells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildAadharLabelCell());
            cells.Add(BuildAadharValueCell());
            cells.Add(BuildAadharEmptyCell());
        }

        private HtmlTableRow BuildtrAadhar()
        {
            // Building the row as an HtmlTableRow rather than literal markup makes it a control
            // with the ID trAadhar that page code can find and change as a whole.
            trAadhar = new HtmlTableRow();
            trAadhar.ID = "trAadhar";
            AddAadharCells(trAadhar.Cells);
            return trAadhar;
        }

        private LiteralControl BuildFamilyTableClose()
        {
            // Closes the table that BuildFamilyTableOpen opened; it must be the last piece added.
            return new LiteralControl("\r\n</table>\r\n");
        }
    }
}
