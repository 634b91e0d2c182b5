public partial class VacancyReports
{
    protected global::System.Web.UI.WebControls.Label lblUnit;

    protected global::System.Web.UI.WebControls.TextBox lUnit;

    protected global::System.Web.UI.WebControls.Label lblCategory;

    protected global::System.Web.UI.WebControls.TextBox lCategory;

    protected global::System.Web.UI.WebControls.Label lblGroup;

    protected global::System.Web.UI.WebControls.TextBox lGroup;

    protected global::System.Web.UI.HtmlControls.HtmlTableRow trDates;

    protected global::System.Web.UI.WebControls.Label Label22;

    protected global::System.Web.UI.WebControls.TextBox txtPostFromDt;

    protected global::AjaxControlToolkit.CalendarExtender txtPostFromDt_CalendarExtender;

    protected global::System.Web.UI.WebControls.Label Label23;

    protected global::System.Web.UI.WebControls.TextBox txtPostToDt;

    protected global::AjaxControlToolkit.CalendarExtender txtPostToDt_CalendarExtender;

    protected global::System.Web.UI.WebControls.DropDownList drpVacancyType;

    protected global::System.Web.UI.WebControls.DropDownList drpVacancyStatus;
}
