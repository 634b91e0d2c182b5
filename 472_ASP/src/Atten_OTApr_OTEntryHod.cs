/*
 * Builds grid column templates in code for a page about overtime entries, covering attendance
 * details and actual and employee-entered overtime hours. Each field method wraps a builder method
 * in a CompiledBindableTemplateBuilder, which calls that builder to fill each row's container.
 * Builders write literal HTML table markup mixed with labels through the three Add helpers. Bound
 * labels get their text only when the row is data-bound, from one column of the row's data item,
 * while text labels carry fixed captions.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Services;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Configuration;
using System.Web.Security.AntiXss;
using System.Web.Mail;
using SpineUserSetup.CommonFunctions;

public partial class Atten_OTApr_OTEntryHod : System.Web.UI.Page
{
    public Atten_OTApr_OTEntryHod()
    {
    }

    private TemplateField BuildEmpDetailsField()
    {
        TemplateField field = new TemplateField();
        // The null second argument gives no extract-values callback, so the template only displays
        // data and returns nothing for two-way binding.
        field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildEmpDetailsItem, null);
        field.HeaderText = "Emp Details";
        return field;
    }

    private TemplateField BuildAttendanceDetailsField()
    {
        TemplateField field = new TemplateField();
        field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildAttendanceDetailsItem, null);
        field.HeaderText = "Attendance Details";
        return field;
    }

    /// <summary>
    /// Lays out a two-row table: the shift code with its scheduled in and out times on the first
    /// row, the in and out times on the second.
    /// </summary>
    private void BuildAttendanceDetailsItem(Control container)
    {
        AddLiteral(container, "<table><tr><td>");
        AddBoundLabel(container, "lblShiftCode", "ShiftCode");
        AddLiteral(container, " ");
        AddBoundLabel(container, "lblShiftInTime", "ShiftInTime");
        AddLiteral(container, " ");
        AddBoundLabel(container, "lblShiftOutTime", "ShiftOutTime");
        AddLiteral(container, "</td></tr><tr><td>");
        AddBoundLabel(container, "lblInTime", "InTime");
        AddLiteral(container, " ");
        AddBoundLabel(container, "lblOutTime", "OutTime");
        AddLiteral(container, "</td></tr></table>");
    }

    private TemplateField BuildActualOTDetailsField()
    {
        TemplateField field = new TemplateField();
        field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildActualOTDetailsItem, null);
        field.HeaderText = "Actual OT Details";
        return field;
    }

    /// <summary>
    /// Lays out three caption and value rows, for in, out and total overtime hours, each read from
    /// its actual-hours column.
    /// </summary>
    private void BuildActualOTDetailsItem(Control container)
    {
        AddLiteral(container, "<table><tr><td>");
        AddLiteral(container, " ");
        AddTextLabel(container, "Label15", "In OT :");
        AddLiteral(container, "</td><td>");
        AddBoundLabel(container, "lblInOTHrsActual", "InOTHrsActual");
        AddLiteral(container, "</td></tr><tr><td>");
        AddLiteral(container, " ");
        AddTextLabel(container, "Label16", "Out OT :");
        AddLiteral(container, "</td><td>");
        AddBoundLabel(container, "lblOutOTHrsActual", "OutOTHrsActual");
        AddLiteral(container, "</td></tr><tr><td>");
        AddLiteral(container, " ");
        AddTextLabel(container, "Label17", "Total OT :");
        AddLiteral(container, "</td><td>");
        AddBoundLabel(container, "lblOTHrsActual", "OTHrsActual");
        AddLiteral(container, "</td></tr></table>");
    }

    /// <summary>
    /// Uses the same In OT and Out OT caption and value layout, filled from the columns ending in
    /// ByEMP.
    /// </summary>
    private void AddEmployeeOTInOutRows(Control container)
    {
        AddLiteral(container, "<table><tr><td>");
        AddLiteral(container, " ");
        AddTextLabel(container, "Label9", "In OT :");
        AddLiteral(container, "</td><td>");
        AddBoundLabel(container, "lblInOTHrsByEMP", "InOTHrsByEMP");
        AddLiteral(container, "</td></tr><tr><td>");
        AddLiteral(container, " ");
        AddTextLabel(container, "Label10", "Out OT :");
        AddLiteral(container, "</td><td>");
        AddBoundLabel(container, "lblOutOTHrsByEMP", "OutOTHrsByEMP");
    }

    /// <summary>
    /// Children are appended in call order, so the markup and labels render in the same sequence
    /// the builders add them.
    /// </summary>
    private void AddLiteral(Control container, string html)
    {
        ((IParserAccessor)container).AddParsedSubObject(new LiteralControl(html));
    }

    private void AddTextLabel(Control container, string id, string text)
    {
        Label label = new Label();
        // Applies the page theme's skin first, before the ID and text are assigned.
        label.ApplyStyleSheetSkin(this);
        label.ID = id;
        label.Text = text;
        ((IParserAccessor)container).AddParsedSubObject(label);
    }

    private void AddBoundLabel(Control container, string id, string dataField)
    {
        Label label = new Label();
        label.ApplyStyleSheetSkin(this);
        label.ID = id;
        // The handler captures dataField, so each label keeps its own column, and Eval reads from
        // the item being bound, so the text is set only while the row is data-bound.
        label.DataBinding += (sender, e) =>
        {
            Label boundLabel = (Label)sender;
            // A null or DBNull value becomes an empty string, and other values are formatted with
            // the current culture.
            boundLabel.Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
        };
        ((IParserAccessor)container).AddParsedSubObject(label);
    }
}
