/*
 * ShiftRoster's constructor creates its helper objects, each business object built with 0, and
 * keeps a group id and a date field. The nested page class builds grid template columns for
 * calendar days. Each day column has a header with a date label and a shift drop-down bound to
 * SqlDataSource1, and an item cell holding an unbound shift drop-down. Both drop-downs show
 * ShiftCode and store ShiftId.
 */
using System;

using SpineAttendance;
using SpineCommon;
using SpineUserSetup;

public partial class ShiftRoster : SPPage 
{
    #region "Variable Declaration"

    CommonFunctions oCommonFunctions;
    AppParams_BLL oAppParams_BLL;

    AttenProcess_BLL oAttenProcess_BLL;

    String strGroupId = "";
    /// <summary>
    /// This starts at year 1, January 1, midnight, the same value as DateTime.MinValue.
    /// </summary>
    DateTime gDateTime = new DateTime(1, 1, 1, 0, 0, 0);

    #endregion

    #region "Constructor"

    public ShiftRoster()
    {
        oCommonFunctions = new CommonFunctions();
        oAppParams_BLL = new AppParams_BLL(0);

        oAttenProcess_BLL = new AttenProcess_BLL(0);
       
    }

    #endregion

    #region "General Methods"

    

    #endregion

    #region "Events handling"
    #endregion
}

namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class atten_shiftroster_aspx
    {
        private void BuildDay22Item(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control544());
        }

        /// <summary>
        /// Day 22 does not use BuildDayField, so changes to the per-day builders do not reach this
        /// column.
        /// </summary>
        private TemplateField BuildDay22Field()
        {
            return new TemplateField
            {
                HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control536),
                ItemTemplate = new CompiledBindableTemplateBuilder(BuildDay22Item, null)
            };
        }

        private Label BuildDayLabel(int day)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            // The day number goes into the ID, so day 5 gives lblDate5 and each column's controls
            // can be told apart.
            label.ID = "lblDate" + day;
            return label;
        }

        private DropDownList BuildShiftDropDown(string id, bool bindToSource)
        {
            DropDownList list = new DropDownList();
            list.TemplateControl = this;
            list.ApplyStyleSheetSkin(this);
            list.ID = id;
            // Only header lists get a data source; item lists have text and value fields but stay
            // empty until items or a source are supplied.
            if (bindToSource)
                list.DataSourceID = "SqlDataSource1";
            list.DataTextField = "ShiftCode";
            list.DataValueField = "ShiftId";
            return list;
        }

        private void BuildDayHeader(Control container, int day)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildDayLabel(day));
            parser.AddParsedSubObject(BuildShiftDropDown("dpHeaderItem" + day, true));
        }

        private void BuildDayItem(Control container, int day)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildShiftDropDown("dpItem" + day, false));
        }

        private TemplateField BuildDayField(int day)
        {
            return new TemplateField
            {
                HeaderTemplate = new CompiledTemplateBuilder(container => BuildDayHeader(container, day)),
                ItemTemplate = new CompiledBindableTemplateBuilder(container => BuildDayItem(container, day), null)
            };
        }
    }
}
