/*
 * Builds the page's connection-settings form and field-mapping grid in code, as server controls
 * set between raw HTML fragments that open and close the table rows and cells around them. The
 * builder methods assign the protected control fields, so they must run on every request before
 * any load step or handler reads those fields. Re-creating the same IDs on each request is what
 * lets ASP.NET restore view state and posted values into the controls. The test button and the
 * source table list are wired here to handlers defined elsewhere in this class. The two ITemplate
 * classes lay out the per-row check box, field drop-down and hidden fields, which the grid code
 * later finds again by ID.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Atten_DailyAttenAPISett
{
    #region "Controls.."

    /// <summary>
    /// For an Access database the note panel asks for the full file path here, and the connection
    /// builders pass this box as the Access path or as the data source.
    /// </summary>
    protected TextBox txtServerName;
    protected Panel pnlDispAccessNote;
    protected TextBox txtUser;
    protected TextBox txtPassword;
    protected Label lblDispDbName;
    protected TextBox txtDbName;
    /// <summary>
    /// When this box is not empty, the test handler uses its trimmed text as it is and ignores the
    /// separate server, user, password and database fields.
    /// </summary>
    protected TextBox txtManualConnStr;
    protected Button btnTestConn;
    protected Panel pnlConnDetails;
    protected Label lblStep2;
    protected Label lbldispDestinationTable;
    /// <summary>
    /// Each item's value is the catalog#schema#name key built by getDestTables, and its text is the
    /// display name.
    /// </summary>
    protected DropDownList drpDestTable;
    /// <summary>
    /// ColorGV splits this list's selected value on ',' and '#' to get each source field's data
    /// type and size.
    /// </summary>
    protected DropDownList drpSourceTable;

    #endregion

    #region "Layout.."

    // Connection details panel; the database type and server name rows come first
    private Panel BuildConnDetailsPanel(params Control[] _LeadingControls)
    {
        // The caller's leading controls are added first, and they must emit the opening markup
        // (the table, its first row and a cell) that the fragments below close. Adding controls in
        // a different order would break the table nesting.
        pnlConnDetails = new Panel();
        pnlConnDetails.ID = "pnlConnDetails";
        foreach (Control _Ctrl in _LeadingControls)
            pnlConnDetails.Controls.Add(_Ctrl);

        txtServerName = new TextBox();
        txtServerName.ID = "txtServerName";
        txtServerName.MaxLength = 50;
        txtServerName.CssClass = "APISettTxtWidth";
        pnlConnDetails.Controls.Add(txtServerName);
        pnlConnDetails.Controls.Add(new LiteralControl("\r\n"));

        pnlDispAccessNote = new Panel();
        pnlDispAccessNote.ID = "pnlDispAccessNote";
        pnlDispAccessNote.Controls.Add(new LiteralControl(
            "\r\n<div class=\"NoteBody\">\r\n<b>Note *</b> For Access Database You will require to provide full database path\r\nalong with database name.\r\n</div>\r\n"));
        pnlConnDetails.Controls.Add(pnlDispAccessNote);

        // Closes the server-name row and opens the User row, with a nested table that puts the
        // user and password cells side by side.
        pnlConnDetails.Controls.Add(new LiteralControl(
            "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\nUser\r\n</td>\r\n<td class=\"APISettNoLeft\">\r\n<table border=\"0\">\r\n<tr>\r\n<td style=\"padding-left: 2px;\">\r\n"));

        txtUser = new TextBox();
        txtUser.ID = "txtUser";
        txtUser.MaxLength = 10;
        txtUser.CssClass = "APISettTxtSmlWidth";
        pnlConnDetails.Controls.Add(txtUser);

        pnlConnDetails.Controls.Add(new LiteralControl(
            "\r\n</td>\r\n<td>\r\nPassword\r\n</td>\r\n<td>\r\n"));

        txtPassword = new TextBox();
        txtPassword.ID = "txtPassword";
        // In password mode ASP.NET does not write Text back into the rendered input, so a password
        // restored by FillConnDetails is kept on the server but is not shown in the browser.
        txtPassword.TextMode = TextBoxMode.Password;
        txtPassword.MaxLength = 10;
        txtPassword.CssClass = "APISettTxtSmlWidth";
        pnlConnDetails.Controls.Add(txtPassword);

        pnlConnDetails.Controls.Add(new LiteralControl(
            "\r\n</td>\r\n</tr>\r\n</table>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n"));

        lblDispDbName = new Label();
        lblDispDbName.ID = "lblDispDbName";
        lblDispDbName.Text = "Database name *";
        pnlConnDetails.Controls.Add(lblDispDbName);

        pnlConnDetails.Controls.Add(new LiteralControl("\r\n</td>\r\n<td>\r\n"));

        txtDbName = new TextBox();
        txtDbName.ID = "txtDbName";
        txtDbName.MaxLength = 50;
        txtDbName.CssClass = "APISettTxtWidth";
        pnlConnDetails.Controls.Add(txtDbName);

        // Closes the database-name row, adds an OR divider row, and opens the row for the manual
        // connection string, which the click handler prefers over the separate fields.
        pnlConnDetails.Controls.Add(new LiteralControl(
            "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\">\r\n<span class=\"APISettSpanOR\">OR</span>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\nProvide Connection\r\n<br />\r\nString Manually\r\n</td>\r\n<td>\r\n"));

        txtManualConnStr = new TextBox();
        txtManualConnStr.ID = "txtManualConnStr";
        txtManualConnStr.Width = new Unit(750d, UnitType.Pixel);
        txtManualConnStr.MaxLength = 400;
        pnlConnDetails.Controls.Add(txtManualConnStr);

        pnlConnDetails.Controls.Add(new LiteralControl(
            "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td style=\"padding-top: 5px;\">\r\n</td>\r\n<td style=\"padding-top: 5px;\">\r\n"));

        btnTestConn = new Button();
        btnTestConn.ID = "btnTestConn";
        // The client function runs first; if validateTestConn returns false, the browser does not
        // post back and btnTestConn_Click never runs.
        btnTestConn.OnClientClick = "return validateTestConn();";
        btnTestConn.Text = "Test connection";
        // The handler has to be attached each time the button is created, or the postback does not
        // raise the click event.
        btnTestConn.Click += new EventHandler(btnTestConn_Click);
        pnlConnDetails.Controls.Add(btnTestConn);

        pnlConnDetails.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));

        return pnlConnDetails;
    }

    // Step 2 heading row
    private void AddStep2Header(Control _Container)
    {
        // Closes the cell and row that the container's earlier markup left open, then opens the
        // step-heading cell. The trailing fragment leaves a new row and cell open for
        // AddTableSelection.
        _Container.Controls.Add(new LiteralControl(
            "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td class=\"APISettStep\">\r\n"));

        lblStep2 = new Label();
        lblStep2.ID = "lblStep2";
        lblStep2.Text = "--> Step 2 (Select)";
        _Container.Controls.Add(lblStep2);

        _Container.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n"));
    }

    // Destination and source table selection, followed by the field map grid
    private void AddTableSelection(Control _Container)
    {
        // Opens a two-column inner table. The last fragment leaves a full-width cell open, and the
        // caller must add the field map grid there and close the cell and table afterwards.
        _Container.Controls.Add(new LiteralControl(
            "\r\n<table width=\"100%\">\r\n<tr>\r\n<td style=\"width: 370px;\">\r\n"));

        lbldispDestinationTable = new Label();
        lbldispDestinationTable.Text = "Destination Table";
        lbldispDestinationTable.ID = "lbldispDestinationTable";
        _Container.Controls.Add(lbldispDestinationTable);

        _Container.Controls.Add(new LiteralControl("\r\n"));

        drpDestTable = new DropDownList();
        drpDestTable.ID = "drpDestTable";
        _Container.Controls.Add(drpDestTable);

        _Container.Controls.Add(new LiteralControl(
            "\r\n</td>\r\n<td style=\"width: 370px;\" align=\"right\">\r\n<span style=\"padding: 8px; background-color: #F8F4C4; color: #000000;\">Source Table\r\n"));

        drpSourceTable = new DropDownList();
        drpSourceTable.ID = "drpSourceTable";
        // AutoPostBack submits the form on each change, so drpSourceTable_SelectedIndexChanged
        // runs and refills every grid row's hidden type and size fields from the new selection.
        drpSourceTable.AutoPostBack = true;
        drpSourceTable.SelectedIndexChanged += new EventHandler(drpSourceTable_SelectedIndexChanged);
        _Container.Controls.Add(drpSourceTable);

        _Container.Controls.Add(new LiteralControl(
            "\r\n</span>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\">\r\n"));
    }

    // Columns of the field map grid
    private void BuildFieldMapColumns(DataControlFieldCollection _Columns)
    {
        // The bound columns need a data source with DestFieldDisp, DestField, DestFieldDataType
        // and DestFieldSize columns, or data binding fails.
        TemplateField _ChkField = new TemplateField();
        _ChkField.ItemTemplate = new ItemCheckTemplate();
        _Columns.Add(_ChkField);

        BoundField _DispField = new BoundField();
        _DispField.DataField = "DestFieldDisp";
        _Columns.Add(_DispField);

        BoundField _DestField = new BoundField();
        _DestField.DataField = "DestField";
        _Columns.Add(_DestField);

        BoundField _DataTypeField = new BoundField();
        _DataTypeField.DataField = "DestFieldDataType";
        _Columns.Add(_DataTypeField);

        BoundField _SizeField = new BoundField();
        _SizeField.DataField = "DestFieldSize";
        _Columns.Add(_SizeField);

        // The last column holds the per-row source field drop-down and the hidden type and size
        // fields that ColorGV looks up by ID.
        TemplateField _SelectField = new TemplateField();
        _SelectField.ItemTemplate = new FieldSelectTemplate();
        _Columns.Add(_SelectField);
    }

    // Styles of the field map grid
    private void ApplyFieldMapStyles(GridView _Grid)
    {
        // Footer and selected rows get a white background with dark blue text (RGB 0,0,102).
        // ColorGV sets the same colours again on each row when it restyles the grid.
        _Grid.FooterStyle.BackColor = Color.White;
        _Grid.FooterStyle.ForeColor = Color.FromArgb(0, 0, 102);

        _Grid.AlternatingRowStyle.CssClass = "tablerow";

        _Grid.RowStyle.CssClass = "SpineSelectorRowstyle";

        _Grid.SelectedRowStyle.BackColor = Color.White;
        _Grid.SelectedRowStyle.ForeColor = Color.FromArgb(0, 0, 102);
        _Grid.SelectedRowStyle.HorizontalAlign = HorizontalAlign.Left;

        // ColorGV gives this same class, bold font, 25 px height and white text to rows where the
        // Assigned key changes, so those rows look like the header.
        _Grid.HeaderStyle.CssClass = "SpineTDLight";
        _Grid.HeaderStyle.Font.Bold = true;
        _Grid.HeaderStyle.Height = new Unit(25d, UnitType.Pixel);
        _Grid.HeaderStyle.ForeColor = Color.White;
    }

    /// <summary>
    /// GridView calls InstantiateIn once for each row. Each row is a naming container, so the fixed
    /// ID chkItem repeats across rows without a clash.
    /// </summary>
    private class ItemCheckTemplate : ITemplate
    {
        public void InstantiateIn(Control _Container)
        {
            _Container.Controls.Add(new LiteralControl("\r\n"));

            CheckBox _ChkItem = new CheckBox();
            _ChkItem.ID = "chkItem";
            _ChkItem.CssClass = "chkChild";
            _Container.Controls.Add(_ChkItem);

            _Container.Controls.Add(new LiteralControl("\r\n"));
        }
    }

    /// <summary>
    /// ColorGV finds these controls by the IDs drpFieldSelect, hdnFieldDataType and hdnFieldSize,
    /// so renaming an ID here breaks that lookup. The drop-down's value is read as a 1-based
    /// position in the source field list, and 0 means no field is chosen.
    /// </summary>
    private class FieldSelectTemplate : ITemplate
    {
        public void InstantiateIn(Control _Container)
        {
            _Container.Controls.Add(new LiteralControl("\r\n"));

            DropDownList _DrpFieldSelect = new DropDownList();
            _DrpFieldSelect.ID = "drpFieldSelect";
            _Container.Controls.Add(_DrpFieldSelect);

            _Container.Controls.Add(new LiteralControl("\r\n<div class=\"APISettFieldDataType\">\r\n"));

            HiddenField _HdnFieldDataType = new HiddenField();
            _HdnFieldDataType.ID = "hdnFieldDataType";
            _Container.Controls.Add(_HdnFieldDataType);

            _Container.Controls.Add(new LiteralControl("\r\n</div>\r\n<div class=\"APISettFieldSize\">\r\n"));

            HiddenField _HdnFieldSize = new HiddenField();
            _HdnFieldSize.ID = "hdnFieldSize";
            _Container.Controls.Add(_HdnFieldSize);

            _Container.Controls.Add(new LiteralControl("\r\n</div>\r\n"));
        }
    }

    #endregion
}
