/*
 * Builds the day columns of the shift roster grid as template columns, each with a header holding
 * a date label and a shift picker and a row cell holding another shift picker. The day number
 * passed in gives every control in a column its own ID.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class atten_shiftroster_aspx : global::ShiftRoster, System.Web.IHttpHandler
    {
        private TemplateField BuildDayColumn12()
        {
            // Day 12 uses its own header and item builders rather than the shared
            // day-parameterised ones.
            return new TemplateField
            {
                HeaderTemplate = new CompiledTemplateBuilder(BuildDayHeader12),
                ItemTemplate = new CompiledBindableTemplateBuilder(BuildDayItem12, null)
            };
        }

        private TemplateField BuildDayColumn(int day)
        {
            // The lambdas capture day, so for day 3 the IDs become lblDate3, dpHeaderItem3 and
            // dpItem3.
            return new TemplateField
            {
                HeaderTemplate = new CompiledTemplateBuilder(container => BuildDayHeader(container, day)),
                ItemTemplate = new CompiledBindableTemplateBuilder(container => BuildDayItem(container, day), null)
            };
        }

        // Header of a day column: the date and a shift picker filled from the shift list.
        private void BuildDayHeader(Control container, int day)
        {
            container.Controls.Add(new Label { ID = "lblDate" + day });
            container.Controls.Add(new DropDownList
            {
                ID = "dpHeaderItem" + day,
                DataSourceID = "SqlDataSource1",
                DataTextField = "ShiftCode",
                DataValueField = "ShiftId"
            });
        }

        // Row cell of a day column: the shift picker for that day.
        private void BuildDayItem(Control container, int day)
        {
            // Unlike the header picker, this one sets no DataSourceID, only the text and value
            // field names.
            container.Controls.Add(new DropDownList
            {
                ID = "dpItem" + day,
                DataTextField = "ShiftCode",
                DataValueField = "ShiftId"
            });
        }
    }
}
