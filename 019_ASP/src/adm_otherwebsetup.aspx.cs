/*
 * Builds grid columns at runtime for a setup page: one bound employee-name column and template
 * columns for attendance group, card punch, expense group and PMS category. Each template column
 * pairs a header template (a caption plus a dropdown) with an item template (a data-bound label
 * plus a dropdown). Dropdowns come from factory delegates, so every template instantiation gets
 * its own new control. Most lists draw their items from a data source control named by ID; the
 * card punch list has fixed items. Of these columns, only the attendance group item template
 * returns values for two-way binding.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class ADM_OtherWebSetup : System.Web.UI.Page
{
    /// <summary>
    /// Binds directly to the emp_name field, and turning wrapping off keeps each name on one line.
    /// </summary>
    private BoundField CreateEmployeeNameColumn()
    {
        BoundField column = new BoundField();
        column.DataField = "emp_name";
        column.ItemStyle.Wrap = false;
        column.HeaderText = "Employee Name";
        column.HeaderStyle.Width = Unit.Percentage(15);
        ApplyEmployeeNameHeaderStyle(column.HeaderStyle);
        ApplyEmployeeNameItemStyle(column.ItemStyle);
        return column;
    }

    private TemplateField CreateAttenGroupColumn()
    {
        TemplateField column = new TemplateField();
        // A lambda is passed rather than a finished list because a control can sit in only one
        // container, and the template is instantiated once per header or row.
        column.HeaderTemplate = new ColumnHeaderTemplate("Atten Group",
            () => CreateBoundList("ddlAttenGrpAll", "clsAteenGrp", "SqlDataSourceAttenGrp", "AttenGroupName", "AttenGroupId"));
        // This is the only column that passes both requireDataItem and an extract key, so its
        // label skips binding when there is no current item, and its text is returned under
        // AttenGroupId on extraction.
        column.ItemTemplate = new ColumnItemTemplate(this, "lblAttenGrp", "AttenGroupId", "AttenGroupId", true,
            () => CreateBoundList("ddlAttenGrp", null, "SqlDataSourceAttenGrp", "AttenGroupName", "AttenGroupId"));
        column.HeaderText = "Attendence Group";
        column.HeaderStyle.Width = Unit.Percentage(5);
        return column;
    }

    private TemplateField CreateCardPunchColumn()
    {
        TemplateField column = new TemplateField();
        column.HeaderTemplate = new ColumnHeaderTemplate("Card Punch",
            () => CreateCardPunchList("ddlCardPunchAll", "clsCardpunch"));
        // A null extract key makes ExtractValues return null, so the card punch label feeds no
        // values back on update.
        column.ItemTemplate = new ColumnItemTemplate(this, "lblCardPunch", "CardPunch", null, false,
            () => CreateCardPunchList("ddlCardPunch", null));
        column.HeaderText = "Card Punch";
        column.HeaderStyle.Width = Unit.Percentage(5);
        return column;
    }

    private TemplateField CreateExpenseGroupColumn()
    {
        TemplateField column = new TemplateField();
        column.HeaderTemplate = new ColumnHeaderTemplate("Expense Group",
            () => CreateBoundList("ddlExpenseAll", "clsExpense", "SqlDataSourceExpGrp", "ExpenseGroupName", "ExpenseGroupID"));
        column.ItemTemplate = new ColumnItemTemplate(this, "lblExpense", "ExpenseGroupID", null, false,
            () => CreateBoundList("ddlExpense", null, "SqlDataSourceExpGrp", "ExpenseGroupName", "ExpenseGroupID"));
        column.HeaderText = "Expense Group";
        column.HeaderStyle.Width = Unit.Percentage(5);
        return column;
    }

    /// <summary>
    /// Returned separately from the item template so the caller can assign both templates to a
    /// column itself.
    /// </summary>
    private ITemplate CreatePmsCategoryHeaderTemplate()
    {
        return new ColumnHeaderTemplate("PMS Category",
            () => CreateBoundList("ddlPmsCatAll", "clsCategory", "SqlDataSourceCategory", "PMSCategoryName", "PMSCategoryId"));
    }

    private ITemplate CreatePmsCategoryItemTemplate()
    {
        return new ColumnItemTemplate(this, "lblCategory", "PMSCategoryId", null, false,
            () => CreateBoundList("ddlCategory", null, "SqlDataSourceCategory", "PMSCategoryName", "PMSCategoryId"));
    }

    /// <summary>
    /// Uses the same 5% width as the other template column headers.
    /// </summary>
    private void ApplyPmsCategoryHeaderStyle(TableItemStyle style)
    {
        style.Width = Unit.Percentage(5);
    }

    /// <summary>
    /// The list gets its items when it data-binds against the data source control whose ID it
    /// holds; textField and valueField name that source's columns.
    /// </summary>
    private DropDownList CreateBoundList(string id, string cssClass, string dataSourceId, string textField, string valueField)
    {
        DropDownList list = new DropDownList();
        list.ApplyStyleSheetSkin(this);
        list.ID = id;
        // A null cssClass keeps whatever class the skin applied; otherwise the explicit class
        // replaces it.
        if (cssClass != null)
        {
            list.CssClass = cssClass;
        }
        list.DataSourceID = dataSourceId;
        list.DataTextField = textField;
        list.DataValueField = valueField;
        return list;
    }

    private DropDownList CreateCardPunchList(string id, string cssClass)
    {
        DropDownList list = new DropDownList();
        list.ApplyStyleSheetSkin(this);
        if (cssClass != null)
        {
            list.CssClass = cssClass;
        }
        list.ID = id;
        // The blank entry comes first, so it is the default selection. "Not Required" stores 0
        // even though it is listed last.
        list.Items.Add(new ListItem("", ""));
        list.Items.Add(new ListItem("Once Required", "1"));
        list.Items.Add(new ListItem("Twice Required", "2"));
        list.Items.Add(new ListItem("Not Required", "0"));
        return list;
    }

    private sealed class ColumnHeaderTemplate : ITemplate
    {
        private readonly string caption;
        private readonly Func<DropDownList> createList;

        public ColumnHeaderTemplate(string caption, Func<DropDownList> createList)
        {
            this.caption = caption;
            this.createList = createList;
        }

        public void InstantiateIn(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n" + caption + "\r\n"));
            container.Controls.Add(createList());
            container.Controls.Add(new LiteralControl("\r\n"));
        }
    }

    /// <summary>
    /// Implements IBindableTemplate so a data control can call ExtractValues on this template when
    /// it collects row values.
    /// </summary>
    private sealed class ColumnItemTemplate : IBindableTemplate
    {
        private readonly Page page;
        private readonly string labelId;
        private readonly string boundField;
        private readonly string extractKey;
        private readonly bool requireDataItem;
        private readonly Func<DropDownList> createList;

        public ColumnItemTemplate(Page page, string labelId, string boundField, string extractKey, bool requireDataItem, Func<DropDownList> createList)
        {
            this.page = page;
            this.labelId = labelId;
            this.boundField = boundField;
            this.extractKey = extractKey;
            this.requireDataItem = requireDataItem;
            this.createList = createList;
        }

        public void InstantiateIn(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n"));
            Label label = new Label();
            label.ApplyStyleSheetSkin(page);
            label.ID = labelId;
            // The handler runs when the row container data-binds, which is when the current data
            // item is available.
            label.DataBinding += BindLabel;
            container.Controls.Add(label);
            container.Controls.Add(createList());
            container.Controls.Add(new LiteralControl("\r\n"));
        }

        private void BindLabel(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // With requireDataItem set, a missing current item leaves the label's text as it was.
            if (requireDataItem && page.GetDataItem() == null)
            {
                return;
            }
            // Eval looks up boundField by name on the row's item. Convert.ToString turns a null
            // value into an empty string, so a missing value shows as a blank label.
            label.Text = Convert.ToString(DataBinder.Eval(page.GetDataItem(), boundField), CultureInfo.CurrentCulture);
        }

        public IOrderedDictionary ExtractValues(Control container)
        {
            // A null result means this column adds nothing to the extracted values.
            if (extractKey == null)
            {
                return null;
            }
            // The label is found by ID within the row container. If it is not found, an empty
            // dictionary is returned rather than null.
            Label label = container.FindControl(labelId) as Label;
            OrderedDictionary values = new OrderedDictionary();
            if (label != null)
            {
                values[extractKey] = label.Text;
            }
            return values;
        }
    }
}
