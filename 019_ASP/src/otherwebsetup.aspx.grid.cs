/*
 * Builds the admin grid and its SqlDataSource in code and stores them in the GridView1 and
 * SqlDataSource1 fields so the rest of the class can reach them. The grid finds its rows through
 * DataSourceID "SqlDataSource1" and shows 100 rows per page. Most columns are templates that share
 * one pattern: a header with text and a dropdown, and a row cell with a label and a dropdown that
 * fills itself from a named data source. A plain do_join column comes last.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class ADM_OtherWebSetup
{
    private GridView BuildGridView1()
    {
        GridView grid = new GridView();
        // The field is assigned before the grid is configured, so other members of the partial
        // class see this instance through GridView1.
        GridView1 = grid;
        grid.ID = "GridView1";
        grid.BackColor = Color.White;
        grid.BorderColor = Color.FromArgb(204, 204, 204);
        grid.BorderStyle = BorderStyle.None;
        grid.BorderWidth = Unit.Pixel(1);
        grid.CellPadding = 3;
        grid.Attributes["Style"] = "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid";
        // The grid binds by ID, so it needs a control with ID "SqlDataSource1" where the grid can
        // find it; BuildSqlDataSource1 creates one with that ID.
        grid.DataSourceID = "SqlDataSource1";
        grid.AutoGenerateColumns = false;
        // With paging on, 250 rows give three pages holding 100, 100 and 50 rows.
        grid.PageSize = 100;
        grid.AllowPaging = true;
        grid.CssClass = "tblGrid";
        ApplyGridView1Styles(grid);
        AddGridView1Columns(grid.Columns);
        grid.RowDataBound += GridView1_RowDataBound;
        grid.PageIndexChanging += GridView1_PageIndexChanging;
        grid.DataBound += GridView1_DataBound;
        return grid;
    }

    private void AddGridView1Columns(DataControlFieldCollection columns)
    {
        // Columns appear in the order they are added: leading columns, then discussion group,
        // team, shifts, alternate shifts and do_join.
        AddLeadingGridView1Columns(columns);
        columns.Add(BuildDiscussionGroupField());
        columns.Add(BuildTemplateField("Team Member", "clsTeam", "ddlTeamAll", "lblTeam", "TeamId", "ddlTeam", "SqlDataSourceTeam", "TeamName", "TeamId"));
        columns.Add(BuildTemplateField("Shifts", "clsShift", "ddlShiftAll", "lblShift", "ShiftId", "ddlShift", "SqlDataSourceShifts", "ShiftCode", "ShiftId"));
        // Alternate shifts reuse the shift data source and its text and value fields, but the
        // label binds to AltShiftID and the controls have their own IDs.
        columns.Add(BuildTemplateField("Alternate Shifts", "clsAltShift", "ddlAltShiftAll", "lblAltShift", "AltShiftID", "ddlAltShift", "SqlDataSourceShifts", "ShiftCode", "ShiftId"));

        BoundField joinField = new BoundField();
        joinField.DataField = "do_join";
        joinField.HeaderText = "do_join";
        columns.Add(joinField);
    }

    private TemplateField BuildDiscussionGroupField()
    {
        TemplateField field = new TemplateField();
        field.HeaderTemplate = new CompiledTemplateBuilder(BuildDiscussionGroupHeader);
        // A null extract method means this template gives back no values for two-way binding.
        field.ItemTemplate = new CompiledBindableTemplateBuilder(
            container => AddBoundDropDown(container, "lblDiscussion", "DGId", "ddlDiscussion", "SqlDataSourceDiscGrp", "DGName", "DGId"),
            null);
        field.HeaderText = "Discussion Group";
        field.HeaderStyle.Width = Unit.Percentage(5);
        return field;
    }

    private TemplateField BuildTemplateField(string headerText, string headerCssClass, string headerDropDownId,
        string labelId, string dataField, string dropDownId, string dataSourceId, string textField, string valueField)
    {
        TemplateField field = new TemplateField();
        // The lambda captures this call's arguments, so each column builds its own header text and
        // dropdown.
        field.HeaderTemplate = new CompiledTemplateBuilder(container =>
        {
            container.Controls.Add(new LiteralControl(headerText));
            DropDownList headerList = CreateDropDown(headerDropDownId, dataSourceId, textField, valueField);
            headerList.CssClass = headerCssClass;
            container.Controls.Add(headerList);
        });
        field.ItemTemplate = new CompiledBindableTemplateBuilder(
            container => AddBoundDropDown(container, labelId, dataField, dropDownId, dataSourceId, textField, valueField),
            null);
        field.HeaderText = headerText;
        field.HeaderStyle.Width = Unit.Percentage(5);
        return field;
    }

    private void AddBoundDropDown(Control container, string labelId, string dataField,
        string dropDownId, string dataSourceId, string textField, string valueField)
    {
        Label label = new Label();
        label.ID = labelId;
        // The label's text is read from the current row's dataField at data-binding time; a null
        // value gives an empty string.
        label.DataBinding += delegate(object sender, EventArgs e)
        {
            ((Label)sender).Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
        };
        container.Controls.Add(label);
        // The dropdown only gets a data source ID, so its selection is not set from the row here.
        container.Controls.Add(CreateDropDown(dropDownId, dataSourceId, textField, valueField));
    }

    private DropDownList CreateDropDown(string id, string dataSourceId, string textField, string valueField)
    {
        DropDownList list = new DropDownList();
        list.ID = id;
        list.DataSourceID = dataSourceId;
        list.DataTextField = textField;
        list.DataValueField = valueField;
        return list;
    }

    private SqlDataSource BuildSqlDataSource1()
    {
        SqlDataSource source = new SqlDataSource();
        // Only the ID is set here; no connection or command is assigned in this method.
        SqlDataSource1 = source;
        source.ID = "SqlDataSource1";
        return source;
    }

    private LiteralControl BuildGridPanelClosing()
    {
        return new LiteralControl("\r\n</div>\r\n</div>\r\n</div>\r\n");
    }
}
