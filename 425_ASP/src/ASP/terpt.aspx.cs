/*
 * Builds the server controls and markup fragments of an expense report filter form, laid out as an
 * HTML table in which each row puts a caption in the first cell and an input in the second. Each
 * control builder creates one control, stores it in the matching page field so other page code can
 * reach it, applies the page skin, sets its ID and display properties, and returns it to a caller
 * that appends it to the control tree. The literal builders return fixed markup that closes and
 * opens table cells and rows between controls, so the order in which their results are appended
 * decides the HTML produced. The travel type and city rows are built as children of one panel,
 * which starts hidden.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ASP
{
    public partial class expense_terpt_aspx : global::TERpt, System.Web.IHttpHandler
    {
        /// <summary>
        /// Builds the claim type caption. Every control builder here follows the same sequence:
        /// create the control, store it in its page field, apply the skin, set properties, and
        /// return it.
        /// </summary>
        private Label __BuildControllblClaimType()
        {
            Label label = new Label();
            lblClaimType = label;
            // The skin is applied before ID and Text are set, so any value assigned afterwards
            // overrides what a Label skin supplies for the same property.
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblClaimType";
            label.Text = "Claim Type";
            return label;
        }

        private LiteralControl __BuildControl__control58()
        {
            // Closes the caption cell and opens the input cell of the same row. The whitespace
            // inside the string is emitted into the HTML exactly as written.
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }

        private DropDownList __BuildControldrpClaimType()
        {
            DropDownList list = new DropDownList();
            // The field and the returned value are the same instance, so page code that reads
            // drpClaimType sees the list that is placed in the tree.
            drpClaimType = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "drpClaimType";
            // Unit.Pixel(300) renders as a 300px width style on the select element. It is set
            // after skinning, so it wins over any width from a skin.
            list.Width = Unit.Pixel(300);
            return list;
        }

        private LiteralControl __BuildControl__control59()
        {
            // Closes the current row and opens the first cell of the next one, which places the
            // currency row directly below the claim type row.
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private Label __BuildControllblDispCurrency()
        {
            Label label = new Label();
            lblDispCurrency = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDispCurrency";
            label.Text = "Currency Type";
            return label;
        }

        private LiteralControl __BuildControl__control60()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }

        /// <summary>
        /// Builds the currency list. It differs from the other lists only by the extra attribute
        /// below.
        /// </summary>
        private DropDownList __BuildControldrpCurrency()
        {
            DropDownList list = new DropDownList();
            drpCurrency = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "drpCurrency";
            ((IAttributeAccessor)list).SetAttribute("data-newfeature", "expenseRptCurrFilter");
            list.Width = Unit.Pixel(300);
            return list;
        }

        private LiteralControl __BuildControl__control61()
        {
            // Whitespace only, emitted inside the same cell between the currency list and
            // SqlDataSource2.
            return new LiteralControl("\r\n                                            ");
        }

        /// <summary>
        /// Only the ID is assigned in this builder. A data source control renders no markup of its
        /// own, so its position inside the cell has no visual effect.
        /// </summary>
        private SqlDataSource __BuildControlSqlDataSource2()
        {
            SqlDataSource source = new SqlDataSource();
            SqlDataSource2 = source;
            source.ID = "SqlDataSource2";
            return source;
        }

        private LiteralControl __BuildControl__control62()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        /// <summary>
        /// Caption for the expense group row.
        /// </summary>
        private Label __BuildControlLabel3()
        {
            Label label = new Label();
            Label3 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label3";
            label.Text = "Expense Group";
            return label;
        }

        private LiteralControl __BuildControl__control63()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }

        private DropDownList __BuildControldrpExpenseGroup()
        {
            DropDownList list = new DropDownList();
            drpExpenseGroup = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "drpExpenseGroup";
            list.Width = Unit.Pixel(300);
            return list;
        }

        private LiteralControl __BuildControl__control64()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private Label __BuildControllblExpenseCategory()
        {
            Label label = new Label();
            lblExpenseCategory = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblExpenseCategory";
            label.Text = "Expense Category";
            return label;
        }

        private LiteralControl __BuildControl__control65()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }

        /// <summary>
        /// Builds the list under the Expense Category caption. Its items come from a data source
        /// rather than being set here.
        /// </summary>
        private DropDownList __BuildControldrpExpenseReason()
        {
            DropDownList list = new DropDownList();
            drpExpenseReason = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "drpExpenseReason";
            // DataSourceID links the list to the control whose ID is SqlDataSource1. The lookup
            // happens when the list data-binds, not when the property is set, which is why
            // SqlDataSource1 can be built after the list. If no control with that ID exists in the
            // naming container at binding time, binding throws.
            list.DataSourceID = "SqlDataSource1";
            list.Width = Unit.Pixel(300);
            return list;
        }

        private LiteralControl __BuildControl__control66()
        {
            return new LiteralControl("\r\n                                            ");
        }

        /// <summary>
        /// Target of drpExpenseReason's DataSourceID. Its ID must stay exactly "SqlDataSource1" or
        /// the list can no longer find it.
        /// </summary>
        private SqlDataSource __BuildControlSqlDataSource1()
        {
            SqlDataSource source = new SqlDataSource();
            SqlDataSource1 = source;
            source.ID = "SqlDataSource1";
            return source;
        }

        private LiteralControl __BuildControl__control67()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private Label __BuildControllblPaymentMode()
        {
            Label label = new Label();
            lblPaymentMode = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblPaymentMode";
            label.Text = "Payment Mode";
            return label;
        }

        private LiteralControl __BuildControl__control68()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }

        /// <summary>
        /// Unlike the other lists, no width is set here, so the width comes from a skin or the
        /// browser default.
        /// </summary>
        private DropDownList __BuildControldrpPaymentMode()
        {
            DropDownList list = new DropDownList();
            drpPaymentMode = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "drpPaymentMode";
            return list;
        }

        private LiteralControl __BuildControl__control69()
        {
            // Closes the payment mode row. The hidden panel's markup follows directly, so its rows
            // belong to the same table when the panel is shown.
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n\r\n\r\n                                    ");
        }

        private LiteralControl __BuildControl__control70()
        {
            // First fragment inside the panel; it opens the travel type row and its caption cell.
            return new LiteralControl("\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Text is set before ID here. Because both come after the skin step, that order has no
        /// effect on the result.
        /// </summary>
        private Label __BuildControllblTravelType()
        {
            Label label = new Label();
            lblTravelType = label;
            label.ApplyStyleSheetSkin(this);
            label.Text = "Travel Type";
            label.ID = "lblTravelType";
            return label;
        }

        private LiteralControl __BuildControl__control71()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        private TextBox __BuildControltxtTravelType()
        {
            TextBox textBox = new TextBox();
            txtTravelType = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtTravelType";
            textBox.CssClass = "input1";
            // A read-only TextBox cannot be typed into in the browser. ASP.NET also skips loading
            // posted data into a read-only TextBox, so text changed on the client does not update
            // Text on postback.
            textBox.ReadOnly = true;
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        private LiteralControl __BuildControl__control72()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private LiteralControl __BuildControl__control73()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// HtmlImage is not a WebControl, so no skin is applied. Align and Border render as
        /// attributes on the img tag.
        /// </summary>
        private HtmlImage __BuildControlImgTravelType()
        {
            HtmlImage image = new HtmlImage();
            ImgTravelType = image;
            image.ID = "ImgTravelType";
            image.Align = "middle";
            image.Border = 0;
            image.Src = "../Images/emp1.gif";
            return image;
        }

        private LiteralControl __BuildControl__control74()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HtmlAnchor __BuildControlaTravelType()
        {
            HtmlAnchor anchor = new HtmlAnchor();
            aTravelType = anchor;
            anchor.ID = "aTravelType";
            // The href runs the client function OpenSingleSearch with four literal strings. The
            // server never checks these strings, so a mismatch with client-side names shows up
            // only in the browser.
            anchor.HRef = "javascript:OpenSingleSearch('HdnTravelType','txtHFld','TravelName','hdnFilterCond')";
            IParserAccessor parser = anchor;
            // Children are appended in render order: leading whitespace, the image, then trailing
            // whitespace. This yields the icon inside the anchor tag.
            parser.AddParsedSubObject(__BuildControl__control73());
            parser.AddParsedSubObject(__BuildControlImgTravelType());
            parser.AddParsedSubObject(__BuildControl__control74());
            return anchor;
        }

        private LiteralControl __BuildControl__control75()
        {
            // Closes the travel type row and opens the city row's caption cell.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private Label __BuildControllblCity()
        {
            Label label = new Label();
            lblCity = label;
            label.ApplyStyleSheetSkin(this);
            label.Text = "City";
            label.ID = "lblCity";
            return label;
        }

        private LiteralControl __BuildControl__control76()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        private TextBox __BuildControltxtCity()
        {
            TextBox textBox = new TextBox();
            txtCity = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtCity";
            textBox.CssClass = "input1";
            textBox.ReadOnly = true;
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        private LiteralControl __BuildControl__control77()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private LiteralControl __BuildControl__control78()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        private HtmlImage __BuildControlImgCity()
        {
            HtmlImage image = new HtmlImage();
            ImgCity = image;
            image.ID = "ImgCity";
            image.Align = "middle";
            image.Border = 0;
            image.Src = "../Images/emp1.gif";
            return image;
        }

        private LiteralControl __BuildControl__control79()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Same pattern as the travel type link, except that HdnCity and CityName are its first and
        /// third arguments.
        /// </summary>
        private HtmlAnchor __BuildControlaCity()
        {
            HtmlAnchor anchor = new HtmlAnchor();
            aCity = anchor;
            anchor.ID = "aCity";
            anchor.HRef = "javascript:OpenSingleSearch('HdnCity','txtHFld','CityName','hdnFilterCond')";
            IParserAccessor parser = anchor;
            parser.AddParsedSubObject(__BuildControl__control78());
            parser.AddParsedSubObject(__BuildControlImgCity());
            parser.AddParsedSubObject(__BuildControl__control79());
            return anchor;
        }

        private LiteralControl __BuildControl__control80()
        {
            // Closes the city row and adds an empty two-cell row before the panel ends.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td></td>\r\n                                            <td></td>\r\n                                        </tr>\r\n                                    ");
        }

        /// <summary>
        /// Groups the travel type and city rows. With Visible false, the panel and all its children
        /// are left out of the rendered HTML entirely rather than hidden with CSS. The controls
        /// still exist on the server and stay reachable through their fields. They render only if
        /// Visible is set to true later.
        /// </summary>
        private Panel __BuildControlpnlTravelType()
        {
            Panel panel = new Panel();
            pnlTravelType = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlTravelType";
            panel.Visible = false;
            // Each call appends one child in the order made. The literal and control builders
            // therefore have to alternate exactly as listed for the rows to come out well formed.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control70());
            parser.AddParsedSubObject(__BuildControllblTravelType());
            parser.AddParsedSubObject(__BuildControl__control71());
            parser.AddParsedSubObject(__BuildControltxtTravelType());
            parser.AddParsedSubObject(__BuildControl__control72());
            parser.AddParsedSubObject(__BuildControlaTravelType());
            parser.AddParsedSubObject(__BuildControl__control75());
            parser.AddParsedSubObject(__BuildControllblCity());
            parser.AddParsedSubObject(__BuildControl__control76());
            parser.AddParsedSubObject(__BuildControltxtCity());
            parser.AddParsedSubObject(__BuildControl__control77());
            parser.AddParsedSubObject(__BuildControlaCity());
            // The last fragment ends on table indentation, so the markup after the panel starts a
            // fresh row whether or not the panel renders.
            parser.AddParsedSubObject(__BuildControl__control80());
            return panel;
        }

        private LiteralControl __BuildControl__control81()
        {
            // Opens the company row after the panel, including the leading blank lines.
            return new LiteralControl("\r\n\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private Label __BuildControllblCompany()
        {
            Label label = new Label();
            lblCompany = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCompany";
            label.Text = "Company Name";
            // ToolTip renders as a title attribute on the span, and its string is used exactly as
            // written.
            label.ToolTip = "Compnay Name";
            return label;
        }

        private LiteralControl __BuildControl__control82()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }

        private TextBox __BuildControltxtCompanyName()
        {
            TextBox textBox = new TextBox();
            txtCompanyName = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "txtCompanyName";
            textBox.Width = Unit.Pixel(300);
            // Read-only like the travel type and city boxes, so the same postback rule applies to
            // its Text.
            textBox.ReadOnly = true;
            return textBox;
        }

        private LiteralControl __BuildControl__control83()
        {
            // Writes the company search link and icon as plain markup rather than server controls,
            // so no page field refers to them and server code cannot change them. If the image's
            // onclick handler returns false, the anchor's navigation is cancelled. The fragment
            // then closes the company row and opens the grade caption cell.
            return new LiteralControl("\r\n                                            <a href=\"javascript:openSearchSingle('HdnCompany','txtHFld','Company')\">\r\n                                                <img id=\"imgCmp\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                    width=\"16\" height=\"16\" />\r\n                                            </a>\r\n                                        </td>\r\n                                    </tr>\r\n\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private Label __BuildControllblGrade()
        {
            Label label = new Label();
            lblGrade = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblGrade";
            label.Text = "Grade";
            label.ToolTip = "Grade Name";
            return label;
        }

        private LiteralControl __BuildControl__control84()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
        }

        /// <summary>
        /// Builds the read-only grade box, placed in the second cell that the preceding literal
        /// opens.
        /// </summary>
        private TextBox __BuildControllGrade()
        {
            TextBox textBox = new TextBox();
            lGrade = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "lGrade";
            textBox.Width = Unit.Pixel(300);
            textBox.ReadOnly = true;
            return textBox;
        }
    }
}
