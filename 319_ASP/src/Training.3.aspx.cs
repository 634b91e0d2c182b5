/*
 * Builds part of the Training page's control tree in code. It creates table rows, cells, labels,
 * text boxes, an image button, a drop-down and an HTML editor, and places literal HTML fragments
 * between them. Each Build method creates one control or fragment and returns it, and the caller
 * adds it to a parent in sequence. The row and control builders also store what they create in the
 * protected fields, so the rest of the partial class can reach those controls once the tree
 * exists. Several fragments open table tags that a later fragment closes, so the order in which
 * they are added decides whether the rendered HTML nests correctly.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using AjaxControlToolkit;

public partial class Training : System.Web.UI.Page
{
    /// <summary>
    /// These fields stay null until the matching Build method runs, and each call replaces the
    /// stored control with a new instance.
    /// </summary>
    protected HtmlTableRow trQas;
    protected HtmlTableRow trPreQas;
    protected Label Label28;
    protected TextBox txtPreQAS;
    protected ImageButton ImageButton2;
    protected HtmlTableRow trQasNote;
    protected Label lblQASNote;
    protected TextBox txtPresentationOrder;
    protected Label lblTrainingGroup;
    protected DropDownList ddlTrainingGroup;
    protected HtmlTableRow trHeaderAddInfo;
    protected HtmlTableRow trDescp;
    protected AjaxControlToolkit.HTMLEditor.Editor txtTrainingDescp;

    /// <summary>
    /// Wraps raw markup in a LiteralControl and sets this page as its template control. Several
    /// fragments further down use a bare LiteralControl and skip that assignment.
    /// </summary>
    private LiteralControl PageMarkup(string text)
    {
        LiteralControl literal = new LiteralControl(text);
        literal.TemplateControl = this;
        return literal;
    }

    /// <summary>
    /// Stores the new row in trQas, then adds the caption cell and the input cell. The order of the
    /// Add calls sets the left-to-right column order.
    /// </summary>
    private HtmlTableRow BuildQasRow()
    {
        trQas = new HtmlTableRow();
        trQas.TemplateControl = this;
        trQas.ID = "trQas";
        trQas.Cells.Add(BuildQasCaptionCell());
        trQas.Cells.Add(BuildQasInputCell());
        return trQas;
    }

    /// <summary>
    /// Adds five children in a fixed order: lead markup, the text box, middle markup, the search
    /// button and trail markup. The markup pieces wrap the two controls, so moving any one of them
    /// breaks the HTML nesting.
    /// </summary>
    private HtmlTableCell BuildQasInputCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Controls.Add(BuildQasInputLeadMarkup());
        cell.Controls.Add(BuildQasTextBox());
        cell.Controls.Add(BuildQasInputMiddleMarkup());
        cell.Controls.Add(BuildQasSearchButton());
        cell.Controls.Add(BuildQasInputTrailMarkup());
        return cell;
    }

    private LiteralControl BuildMarkupAfterQasRow()
    {
        return PageMarkup("\r\n                                            ");
    }

    /// <summary>
    /// Follows the same pattern as BuildQasRow: the row is kept in trPreQas, with the caption cell
    /// first and the input cell second.
    /// </summary>
    private HtmlTableRow BuildPreQasRow()
    {
        trPreQas = new HtmlTableRow();
        trPreQas.TemplateControl = this;
        trPreQas.ID = "trPreQas";
        trPreQas.Cells.Add(BuildPreQasCaptionCell());
        trPreQas.Cells.Add(BuildPreQasInputCell());
        return trPreQas;
    }

    private HtmlTableCell BuildPreQasCaptionCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Controls.Add(new LiteralControl("\r\n                                                    "));

        // ApplyStyleSheetSkin runs before Text is set, so values assigned after it take precedence
        // over anything the page's stylesheet theme supplies.
        Label28 = new Label();
        Label28.ApplyStyleSheetSkin(this);
        Label28.ID = "Label28";
        Label28.Text = "Pre QAS Form";
        cell.Controls.Add(Label28);

        cell.Controls.Add(new LiteralControl("\r\n                                                "));
        return cell;
    }

    private HtmlTableCell BuildPreQasInputCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        // Opens a nested one-row table whose first cell holds the text box. The literal added
        // after the button closes it, and the literal before the button closes that cell and opens
        // the next.
        cell.Controls.Add(new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td class=\"tdNoLeft\">\r\n                                                                "));

        txtPreQAS = new TextBox();
        txtPreQAS.ApplyStyleSheetSkin(this);
        txtPreQAS.ID = "txtPreQAS";
        txtPreQAS.CssClass = "input1";
        // MaxLength makes the browser reject more than 50 typed characters; it does not change the
        // text the server receives.
        txtPreQAS.MaxLength = 50;
        // Validators in the DateRange group check this box only when a control in that same group
        // causes the postback.
        txtPreQAS.ValidationGroup = "DateRange";
        txtPreQAS.Width = Unit.Pixel(359);
        cell.Controls.Add(txtPreQAS);

        cell.Controls.Add(new LiteralControl("\r\n                                                            </td>\r\n                                                            <td class=\"tdNoLeft\">\r\n                                                                "));

        ImageButton2 = new ImageButton();
        ImageButton2.ApplyStyleSheetSkin(this);
        ImageButton2.ID = "ImageButton2";
        ImageButton2.ImageUrl = "~/Images/emp1.gif";
        // The client script runs in the browser before the image button's own postback. It does
        // not return false, so the postback still happens after openSearchWithCond is called.
        ImageButton2.OnClientClick = "openSearchWithCond('hdnPreQAS','txtHFld','QuestionSheetTraining','hdnFilterCond');";
        cell.Controls.Add(ImageButton2);

        cell.Controls.Add(new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                "));
        return cell;
    }

    private LiteralControl BuildMarkupAfterPreQasRow()
    {
        return PageMarkup("\r\n\r\n\r\n                                            ");
    }

    private HtmlTableRow BuildQasNoteRow()
    {
        // The first cell is left empty, so the note lines up under the input column rather than
        // under the captions.
        trQasNote = new HtmlTableRow();
        trQasNote.TemplateControl = this;
        trQasNote.ID = "trQasNote";
        trQasNote.Cells.Add(new HtmlTableCell("td"));
        trQasNote.Cells.Add(BuildQasNoteCell());
        return trQasNote;
    }

    private HtmlTableCell BuildQasNoteCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        // ColSpan 5 lets the note stretch across the remaining columns of the surrounding table.
        cell.ColSpan = 5;
        cell.Attributes["style"] = "padding-bottom: 12px;";
        cell.Controls.Add(new LiteralControl("\r\n                                                    "));

        lblQASNote = new Label();
        lblQASNote.ApplyStyleSheetSkin(this);
        lblQASNote.ID = "lblQASNote";
        // Renders the note as italic 12-pixel text in the RGB colour (0, 102, 153).
        lblQASNote.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
        lblQASNote.Font.Size = new FontUnit(Unit.Pixel(12));
        lblQASNote.Font.Italic = true;
        lblQASNote.Text = "* Note : New question sheet is required for training schedule";
        cell.Controls.Add(lblQASNote);

        cell.Controls.Add(new LiteralControl("\r\n                                                "));
        return cell;
    }

    private LiteralControl BuildMarkupAfterQasNoteRow()
    {
        return PageMarkup("\r\n                                            ");
    }

    private LiteralControl BuildPresentationOrderLeadMarkup()
    {
        return PageMarkup("\r\n                                            <tr>\r\n                                                <td>Presentation Order\r\n                                                </td>\r\n                                                <td colspan=\"3\">\r\n                                                    ");
    }

    private TextBox BuildPresentationOrderTextBox()
    {
        // Unlike the controls built inside cells, this one is returned directly, so the caller
        // places it between the presentation-order lead and trail markup.
        txtPresentationOrder = new TextBox();
        txtPresentationOrder.TemplateControl = this;
        txtPresentationOrder.ApplyStyleSheetSkin(this);
        txtPresentationOrder.ID = "txtPresentationOrder";
        txtPresentationOrder.Width = Unit.Pixel(104);
        // MaxLength 3 caps the typed value at three characters, for example "999"; the right
        // alignment suits numeric entry.
        txtPresentationOrder.MaxLength = 3;
        txtPresentationOrder.Attributes["Style"] = "text-align: right";
        return txtPresentationOrder;
    }

    private LiteralControl BuildPresentationOrderTrailMarkup()
    {
        // Closes the cell and row that BuildPresentationOrderLeadMarkup opened.
        return PageMarkup("\r\n                                                </td>\r\n                                            </tr>\r\n\r\n                                            ");
    }

    private LiteralControl BuildTrainingGroupLeadMarkup()
    {
        return PageMarkup("\r\n                                            <tr valign=\"top\">\r\n                                                <td>\r\n                                                    ");
    }

    private Label BuildTrainingGroupLabel()
    {
        lblTrainingGroup = new Label();
        lblTrainingGroup.TemplateControl = this;
        lblTrainingGroup.ApplyStyleSheetSkin(this);
        lblTrainingGroup.ID = "lblTrainingGroup";
        // The asterisk appears in the caption text only; nothing in this method enforces a
        // selection.
        lblTrainingGroup.Text = "Training Group *";
        return lblTrainingGroup;
    }

    private LiteralControl BuildTrainingGroupMiddleMarkup()
    {
        return PageMarkup("\r\n                                                </td>\r\n                                                <td colspan=\"2\">\r\n                                                    ");
    }

    private DropDownList BuildTrainingGroupDropDown()
    {
        ddlTrainingGroup = new DropDownList();
        ddlTrainingGroup.TemplateControl = this;
        ddlTrainingGroup.ApplyStyleSheetSkin(this);
        ddlTrainingGroup.ID = "ddlTrainingGroup";
        // The extra attribute is rendered on the select element so the browser shows a
        // multi-select list, while the server control remains a DropDownList.
        ddlTrainingGroup.Attributes["multiple"] = "multiple";
        ddlTrainingGroup.CssClass = "TrGroupSelect2";
        // Items come from the data source control with ID SqlDataSource2 when data binding takes
        // place.
        ddlTrainingGroup.DataSourceID = "SqlDataSource2";
        ddlTrainingGroup.Width = Unit.Pixel(359);
        return ddlTrainingGroup;
    }

    private LiteralControl BuildTrainingGroupTrailMarkup()
    {
        // Closes the inner table, then the cell and row that contain it. It has to be added after
        // the drop-down, or the drop-down would fall outside that table.
        return PageMarkup("\r\n                                                </td>\r\n                                            </tr>\r\n\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                ");
    }

    private HtmlTableRow BuildAddInfoHeaderRow()
    {
        // A header row with a single cell styled canHeader, stored in trHeaderAddInfo.
        trHeaderAddInfo = new HtmlTableRow();
        trHeaderAddInfo.TemplateControl = this;
        trHeaderAddInfo.ID = "trHeaderAddInfo";

        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["class"] = "canHeader";
        cell.Controls.Add(new LiteralControl("Online Content Additional Information\r\n                                    "));
        trHeaderAddInfo.Cells.Add(cell);

        return trHeaderAddInfo;
    }

    private LiteralControl BuildAddInfoTableLeadMarkup()
    {
        // Opens a row, a cell and a 920-pixel table whose first row holds an empty 160-pixel cell.
        // That cell fixes the first column's width, matching the 160-pixel description caption
        // cell.
        return PageMarkup("\r\n                                <tr>\r\n                                    <td>\r\n                                        <table style=\"width: 920px;\">\r\n                                            <tr>\r\n                                                <td style=\"width: 160px\"></td>\r\n                                            </tr>\r\n                                            ");
    }

    /// <summary>
    /// A bare LiteralControl with no template control set, unlike the fragments built through
    /// PageMarkup.
    /// </summary>
    private LiteralControl BuildAddInfoSpacerMarkup()
    {
        return new LiteralControl("\r\n\r\n                                                    ");
    }

    private LiteralControl BuildAddInfoNoteMarkup()
    {
        // After the note text this fragment opens a table and leaves it open, so the description
        // row added next becomes that table's first row.
        return new LiteralControl("\r\n                                                    <div class=\"NoteHead\">* Note:</div>\r\n                                                    <div class=\"NoteBody\">\r\n                                                        This information will be displayed in online content training screen.\r\n                                                    </div>\r\n                                                    <br />\r\n                                                    <table>\r\n                                                        ");
    }

    /// <summary>
    /// Unlike the other row builders, this one does not set TemplateControl on trDescp.
    /// </summary>
    private HtmlTableRow BuildDescriptionRow()
    {
        trDescp = new HtmlTableRow();
        trDescp.ID = "trDescp";
        trDescp.Cells.Add(BuildDescriptionCaptionCell());
        trDescp.Cells.Add(BuildDescriptionEditorCell());
        return trDescp;
    }

    private HtmlTableCell BuildDescriptionCaptionCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        // Top alignment keeps the caption level with the first line of the tall editor next to it.
        cell.Attributes["style"] = "vertical-align: top; width: 160px;";
        cell.Controls.Add(new LiteralControl("Training Description"));
        return cell;
    }

    private HtmlTableCell BuildDescriptionEditorCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["style"] = "padding-bottom: 12px;";
        cell.Controls.Add(new LiteralControl("\r\n                                                                "));

        // Rich-text editor from AjaxControlToolkit, 735 by 120 pixels, stored in txtTrainingDescp.
        txtTrainingDescp = new AjaxControlToolkit.HTMLEditor.Editor();
        txtTrainingDescp.ApplyStyleSheetSkin(this);
        txtTrainingDescp.ID = "txtTrainingDescp";
        txtTrainingDescp.Height = Unit.Pixel(120);
        txtTrainingDescp.Width = Unit.Pixel(735);
        cell.Controls.Add(txtTrainingDescp);

        cell.Controls.Add(new LiteralControl("\r\n                                                            "));
        return cell;
    }

    /// <summary>
    /// Whitespace placed after the description row; like the other bare literals it has no template
    /// control.
    /// </summary>
    private LiteralControl BuildMarkupAfterDescriptionRow()
    {
        return new LiteralControl("\r\n                                                        ");
    }

    /// <summary>
    /// A caption cell for the consent remark, aligned to the top to match the description caption.
    /// </summary>
    private HtmlTableCell BuildConsentRemarkCaptionCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["style"] = "vertical-align: top";
        cell.Controls.Add(new LiteralControl("Consent Remark"));
        return cell;
    }

    /// <summary>
    /// Whitespace that goes before the consent remark content, built without PageMarkup.
    /// </summary>
    private LiteralControl BuildConsentRemarkLeadMarkup()
    {
        return new LiteralControl("\r\n                                                                ");
    }
}
