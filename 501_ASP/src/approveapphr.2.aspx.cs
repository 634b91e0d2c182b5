/*
 * Builds the filter area and module header of the leave-approval page in code. It does this by
 * adding server controls to a container, with raw HTML table pieces added as literals between
 * them, so everything renders in the order it is added. Each date filter pairs a text box with a
 * calendar extender and a plain HTML image input whose id the extender uses as its popup button.
 * The HTML pieces open and close table cells across calls, so the final markup is only well formed
 * together with the markup around the container.
 */
#region NameSpaces

using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;

#endregion

public partial class WF_ApproveAppHR
{
    #region Controls

    protected HtmlImage imgEmp;
    protected Label Label5;
    protected TextBox txtFromDate;
    protected CalendarExtender txtFromDate_CalendarExtender;
    protected Label Label6;
    protected TextBox txtToDate;
    protected CalendarExtender txtToDate_CalendarExtender;
    protected Label Label10;
    protected TextBox txtAppFromDate;
    protected CalendarExtender txtAppFromDate_CalendarExtender;
    protected Label Label9;
    protected TextBox txtAppToDate;
    protected CalendarExtender txtAppToDate_CalendarExtender;
    protected Button btnView;
    protected Button btnClear;
    protected Label lblDispModule;

    #endregion

    #region Layout

    /// <summary>
    /// Adds the employee image, four date filters laid out in two table rows, and the View and
    /// Clear buttons. The first literal closes an anchor, a cell and a row, so the container must
    /// already hold the matching open tags. The last literal closes the outer table.
    /// </summary>
    private void AddDateFilterControls(Control container)
    {
        imgEmp = new HtmlImage();
        imgEmp.ID = "imgEmp";
        imgEmp.Align = "middle";
        imgEmp.Border = 0;
        imgEmp.Attributes["onclick"] = "return IMG1_onclick()";
        imgEmp.Src = "../Images/emp1.gif";
        container.Controls.Add(imgEmp);

        AddLiteral(container, "</a></td></tr><tr><td style=\"padding-left: 0px;\" colspan=\"3\"><table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\"><tr><td style=\"width: 110px\">");
        Label5 = CreateLabel("Label5", "Request From date");
        container.Controls.Add(Label5);
        AddLiteral(container, "</td><td align=\"left\">");
        txtFromDate = CreateDateBox("txtFromDate");
        container.Controls.Add(txtFromDate);
        txtFromDate_CalendarExtender = CreateCalendar("txtFromDate_CalendarExtender", "txtFromDate", "imagebtn1");
        container.Controls.Add(txtFromDate_CalendarExtender);
        // The image input is written as raw HTML, not as a server control, so its id stays exactly
        // "imagebtn1". That is the same string given to the extender above as its PopupButtonID.
        AddLiteral(container, CalendarButton("imagebtn1") + "</td><td align=\"right\">");

        Label6 = CreateLabel("Label6", "Request To date");
        container.Controls.Add(Label6);
        txtToDate = CreateDateBox("txtToDate");
        container.Controls.Add(txtToDate);
        txtToDate_CalendarExtender = CreateCalendar("txtToDate_CalendarExtender", "txtToDate", "imagebtn2");
        container.Controls.Add(txtToDate_CalendarExtender);
        AddLiteral(container, CalendarButton("imagebtn2") + "</td></tr><tr><td>");

        Label10 = CreateLabel("Label10", "App. From date");
        container.Controls.Add(Label10);
        AddLiteral(container, "</td><td align=\"left\">");
        txtAppFromDate = CreateDateBox("txtAppFromDate");
        container.Controls.Add(txtAppFromDate);
        txtAppFromDate_CalendarExtender = CreateCalendar("txtAppFromDate_CalendarExtender", "txtAppFromDate", "imagebtn3");
        container.Controls.Add(txtAppFromDate_CalendarExtender);
        AddLiteral(container, CalendarButton("imagebtn3") + "</td><td align=\"right\">");

        Label9 = CreateLabel("Label9", "App. To date");
        container.Controls.Add(Label9);
        txtAppToDate = CreateDateBox("txtAppToDate");
        container.Controls.Add(txtAppToDate);
        txtAppToDate_CalendarExtender = CreateCalendar("txtAppToDate_CalendarExtender", "txtAppToDate", "imagebtn4");
        container.Controls.Add(txtAppToDate_CalendarExtender);
        AddLiteral(container, CalendarButton("imagebtn4") + "</td></tr></table></td></tr><tr><td style=\"padding-top: 10px;\"></td><td style=\"padding-top: 10px;\" colspan=\"2\">");

        btnView = new Button();
        btnView.ApplyStyleSheetSkin(this);
        btnView.ID = "btnView";
        btnView.Text = "View";
        // If the client handler returns false, the postback is cancelled, so btnView_Click only
        // runs when ValidateData returns true.
        btnView.OnClientClick = "return ValidateData()";
        btnView.Click += new EventHandler(btnView_Click);
        container.Controls.Add(btnView);

        btnClear = new Button();
        btnClear.ApplyStyleSheetSkin(this);
        btnClear.ID = "btnClear";
        btnClear.Text = "Clear";
        btnClear.Click += new EventHandler(btnClear_Click);
        container.Controls.Add(btnClear);

        AddLiteral(container, "</td></tr></table>");
    }

    /// <summary>
    /// Opens a full-width table, puts the module label in its first cell and leaves a second cell
    /// open. Whatever is added to the container afterwards has to supply the rest of the content
    /// and the closing tags.
    /// </summary>
    private void AddModuleHeaderControls(Control container)
    {
        AddLiteral(container, "<table width=\"100%\"><tr><td style=\"padding-left: 0px; white-space: nowrap;\"><table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\"><tr><td style=\"width: 12%; text-align: left; white-space: nowrap;\">");
        lblDispModule = new Label();
        lblDispModule.ApplyStyleSheetSkin(this);
        lblDispModule.ID = "lblDispModule";
        lblDispModule.CssClass = "wfApprHRTotalRec";
        container.Controls.Add(lblDispModule);
        AddLiteral(container, "</td><td align=\"left\" style=\"width: 12%; padding-left: 15px;\">");
    }

    private void AddMenuLevelStyles(MenuItemStyleCollection styles)
    {
        MenuItemStyle style = new MenuItemStyle();
        style.CssClass = "AddPanelStyle";
        styles.Add(style);
    }

    /// <summary>
    /// Each helper applies the page's style sheet skin before setting ID and text, so the values
    /// set here override any defaults from the skin.
    /// </summary>
    private Label CreateLabel(string id, string text)
    {
        Label label = new Label();
        label.ApplyStyleSheetSkin(this);
        label.ID = id;
        label.Text = text;
        return label;
    }

    private TextBox CreateDateBox(string id)
    {
        TextBox textBox = new TextBox();
        textBox.ApplyStyleSheetSkin(this);
        textBox.CssClass = "input85";
        textBox.ID = id;
        // Nine characters fit the calendar's dd-MMM-yy format exactly: two day digits, a dash,
        // three month letters, a dash and two year digits (2+1+3+1+2 = 9).
        textBox.MaxLength = 9;
        return textBox;
    }

    /// <summary>
    /// The target id and popup button id must name a control and an element on the same rendered
    /// page. The format set here is the one the nine-character limit of the date boxes is sized
    /// for.
    /// </summary>
    private CalendarExtender CreateCalendar(string id, string targetId, string buttonId)
    {
        CalendarExtender calendar = new CalendarExtender();
        calendar.ApplyStyleSheetSkin(this);
        calendar.ID = id;
        calendar.Enabled = true;
        calendar.TargetControlID = targetId;
        calendar.Format = "dd-MMM-yy";
        calendar.PopupButtonID = buttonId;
        return calendar;
    }

    /// <summary>
    /// Returns the markup for the calendar icon. The id is the only part that varies, and it is the
    /// value that CreateCalendar's buttonId refers to.
    /// </summary>
    private static string CalendarButton(string id)
    {
        return "<input type=\"image\" id=\"" + id + "\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />";
    }

    /// <summary>
    /// Wraps raw HTML in a LiteralControl so it renders unchanged between the server controls, at
    /// the position where it is added.
    /// </summary>
    private static void AddLiteral(Control container, string html)
    {
        container.Controls.Add(new LiteralControl(html));
    }

    #endregion
}
