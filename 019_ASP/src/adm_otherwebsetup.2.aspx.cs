/*
 * Builds template columns in code for a data-bound control on a setup page. Each column gets a
 * header with a caption and a drop-down list, and each row gets a label and a drop-down list. All
 * of a column's lists use the same data source ID and text and value fields. Public factory
 * methods pass fixed IDs, CSS classes, source IDs and field names to one shared helper. The lists
 * only name their data source by ID, so a control with that ID must be findable from the page when
 * the lists bind.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class ADM_OtherWebSetup : System.Web.UI.Page
{
    /// <summary>
    /// Header template: writes the caption plus a trailing space, then a styled drop-down list
    /// bound by data source ID.
    /// </summary>
    private class GroupHeaderTemplate : ITemplate
    {
        private readonly string caption;
        private readonly string dropDownId;
        private readonly string cssClass;
        private readonly string dataSourceId;
        private readonly string textField;
        private readonly string valueField;

        public GroupHeaderTemplate(string caption, string dropDownId, string cssClass,
            string dataSourceId, string textField, string valueField)
        {
            this.caption = caption;
            this.dropDownId = dropDownId;
            this.cssClass = cssClass;
            this.dataSourceId = dataSourceId;
            this.textField = textField;
            this.valueField = valueField;
        }

        public void InstantiateIn(Control container)
        {
            // The order of adds is the render order: caption text first, then the list.
            container.Controls.Add(new LiteralControl(caption + " "));

            DropDownList ddl = new DropDownList();
            ddl.ID = dropDownId;
            ddl.CssClass = cssClass;
            ddl.DataSourceID = dataSourceId;
            ddl.DataTextField = textField;
            ddl.DataValueField = valueField;
            container.Controls.Add(ddl);
        }
    }

    /// <summary>
    /// Item template for each data row: a label showing the row's value field, followed by an
    /// unstyled drop-down list over the same source as the header.
    /// </summary>
    private class GroupItemTemplate : ITemplate
    {
        private readonly string labelId;
        private readonly string dropDownId;
        private readonly string dataSourceId;
        private readonly string textField;
        private readonly string valueField;

        public GroupItemTemplate(string labelId, string dropDownId,
            string dataSourceId, string textField, string valueField)
        {
            this.labelId = labelId;
            this.dropDownId = dropDownId;
            this.dataSourceId = dataSourceId;
            this.textField = textField;
            this.valueField = valueField;
        }

        public void InstantiateIn(Control container)
        {
            Label lbl = new Label();
            lbl.ID = labelId;
            // The text is filled in at DataBinding rather than here, because the row's data item
            // is only available when the row binds.
            lbl.DataBinding += Label_DataBinding;
            container.Controls.Add(lbl);

            DropDownList ddl = new DropDownList();
            ddl.ID = dropDownId;
            ddl.DataSourceID = dataSourceId;
            ddl.DataTextField = textField;
            ddl.DataValueField = valueField;
            container.Controls.Add(ddl);
        }

        /// <summary>
        /// Uses the value field, not the text field, so a travel request row shows its
        /// TravelRequestGroupId rather than the group name.
        /// </summary>
        private void Label_DataBinding(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            // BindingContainer is the row, which exposes the current data item through
            // IDataItemContainer.
            IDataItemContainer row = lbl.BindingContainer as IDataItemContainer;
            object dataItem = row != null ? row.DataItem : null;
            lbl.Text = Convert.ToString(DataBinder.Eval(dataItem, valueField), CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Header and item templates get the same data source and fields, so the header list and every
    /// row list offer the same choices.
    /// </summary>
    private static TemplateField CreateGroupField(string headerText, string caption,
        string allDropDownId, string cssClass, string labelId, string dropDownId,
        string dataSourceId, string textField, string valueField)
    {
        TemplateField field = new TemplateField();
        field.HeaderTemplate = new GroupHeaderTemplate(caption, allDropDownId, cssClass, dataSourceId, textField, valueField);
        field.ItemTemplate = new GroupItemTemplate(labelId, dropDownId, dataSourceId, textField, valueField);
        field.HeaderText = headerText;
        // Fixes the header column at five percent of the table width.
        field.HeaderStyle.Width = Unit.Percentage(5);
        return field;
    }

    protected TemplateField CreateTravelRequestField()
    {
        return CreateGroupField("Travel Request", "Travel Request Group", "ddlTravelReqAll", "clsTravelReq",
            "lblTravelReq", "ddlTravelReq", "SqlDataSourceTrReqGrp", "TravelRequestGroupName", "TravelRequestGroupId");
    }

    protected TemplateField CreateRequestDeskField()
    {
        return CreateGroupField("Request desk", "Request desk Group", "ddlReqDeskAll", "clsReq",
            "lblReqDesk", "ddlReqDesk", "SqlDataSourceReqGrp", "QueryRequestGroupName", "QueryRequestGroupId");
    }

    protected TemplateField CreateTrainingGroupField()
    {
        return CreateGroupField("Training Group", "Training Group", "ddlTrnGrpAll", "clstrnGrp",
            "lblTrnGrp", "ddlTrnGrp", "SqlDataSourcetrngrp", "TrGroupName", "TrGroupId");
    }

    protected TemplateField CreateFundGroupField()
    {
        return CreateGroupField("Fund Group", "Fund Group", "ddlFundGrpAll", "clsFundGrp",
            "lblFundGrp", "ddlFundGrp", "SqlDataSourceFundGroup", "FundGroupName", "FundGroupId");
    }

    /// <summary>
    /// Returns only a header template, not a TemplateField, so the caller must attach it to a field
    /// itself.
    /// </summary>
    protected ITemplate CreateDiscussionGroupHeader()
    {
        return new GroupHeaderTemplate("Discussion Group", "ddlDiscussionAll", "clsDiscussion",
            "SqlDataSourceDiscGrp", "DGName", "DGId");
    }
}
#pragma warning restore 1591
