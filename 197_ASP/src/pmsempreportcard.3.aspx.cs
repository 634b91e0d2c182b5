/*
 * Builds the report card page's hidden fields in code rather than markup:
 * BuildReportCardHiddenFields creates each one through AddHiddenField, stores it in the matching
 * protected field, and appends it to a caller-supplied container. Two of the fields, HdnPeriod and
 * HdnEmp, also get ValueChanged handlers. Dynamically created controls are not kept between
 * requests, so the page has to call the builder on every request, including postbacks, before any
 * of these fields are read.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class PMS_PMSEmpReportCard : System.Web.UI.Page
{
    /// <summary>
    /// Each of these fields stays null until BuildReportCardHiddenFields assigns it, so reading one
    /// earlier throws a NullReferenceException.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected global::System.Web.UI.WebControls.HiddenField hdnPMSNormForm;
    protected global::System.Web.UI.WebControls.HiddenField hdnPMSCalcHRRating;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnPeriodID;
    protected global::System.Web.UI.WebControls.HiddenField HdnPeriod;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.HiddenField hdncurrentValue;
    protected global::System.Web.UI.WebControls.HiddenField hdnendValue;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowProgressBar;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowGoalHeadCategoryWtg;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowSlabInfoWithRating;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowKPISectionalScoreCal;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowTrainingAndKnowledge;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowPotentialAssessments;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowPastAppraisalData;
    protected global::System.Web.UI.WebControls.HiddenField hdnShow9boxData;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowmanagerRemarks;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowFinalassessmentRemarkRating;
    protected global::System.Web.UI.WebControls.HiddenField hdnAprCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnscritagclose;
    protected global::System.Web.UI.WebControls.HiddenField hdnMultiStageCount;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpWStage;
    protected global::System.Web.UI.WebControls.HiddenField hdnRatingQuery;
    protected global::System.Web.UI.WebControls.HiddenField hdnMaxwStage;
    protected global::System.Web.UI.WebControls.HiddenField hdnIsPMSCFLogicVisible;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnue;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowFeedback;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowKPIHODLevel1Rating;

    // Creates the report card's hidden state fields and places them in the given container.
    protected void BuildReportCardHiddenFields(Control container)
    {
        // Fields go into container.Controls in the order of these calls, which sets their order in
        // the control tree and in the rendered output.
        hdnEmpStatus = AddHiddenField(container, "hdnEmpStatus", null);
        hdnPMSNormForm = AddHiddenField(container, "hdnPMSNormForm", null);
        hdnPMSCalcHRRating = AddHiddenField(container, "hdnPMSCalcHRRating", null);
        hdnEmpCode = AddHiddenField(container, "hdnEmpCode", null);
        hdnPeriodID = AddHiddenField(container, "hdnPeriodID", null);

        // HdnPeriod_ValueChanged runs during postback processing only when the posted value
        // differs from the field's previous value, and only if the field is in the tree when
        // postback data is loaded.
        HdnPeriod = AddHiddenField(container, "HdnPeriod", null);
        HdnPeriod.ValueChanged += new EventHandler(HdnPeriod_ValueChanged);

        // HdnEmp is wired the same way as HdnPeriod, so a client-side change to either value can
        // trigger server-side handling on the next postback.
        HdnEmp = AddHiddenField(container, "HdnEmp", null);
        HdnEmp.ValueChanged += new EventHandler(HdnEmp_ValueChanged);

        hdncurrentValue = AddHiddenField(container, "hdncurrentValue", null);
        hdnendValue = AddHiddenField(container, "hdnendValue", null);
        hdnShowProgressBar = AddHiddenField(container, "hdnShowProgressBar", null);
        hdnShowGoalHeadCategoryWtg = AddHiddenField(container, "hdnShowGoalHeadCategoryWtg", null);
        hdnShowSlabInfoWithRating = AddHiddenField(container, "hdnShowSlabInfoWithRating", null);
        hdnShowKPISectionalScoreCal = AddHiddenField(container, "hdnShowKPISectionalScoreCal", null);
        hdnShowTrainingAndKnowledge = AddHiddenField(container, "hdnShowTrainingAndKnowledge", null);
        hdnShowPotentialAssessments = AddHiddenField(container, "hdnShowPotentialAssessments", null);
        hdnShowPastAppraisalData = AddHiddenField(container, "hdnShowPastAppraisalData", null);
        hdnShow9boxData = AddHiddenField(container, "hdnShow9boxData", null);
        hdnShowmanagerRemarks = AddHiddenField(container, "hdnShowmanagerRemarks", null);
        hdnShowFinalassessmentRemarkRating = AddHiddenField(container, "hdnShowFinalassessmentRemarkRating", null);
        hdnAprCode = AddHiddenField(container, "hdnAprCode", null);
        // This field starts with the literal text "</script>" rather than no value.
        hdnscritagclose = AddHiddenField(container, "hdnscritagclose", "</script>");
        hdnMultiStageCount = AddHiddenField(container, "hdnMultiStageCount", null);
        hdnEmpWStage = AddHiddenField(container, "hdnEmpWStage", null);
        hdnRatingQuery = AddHiddenField(container, "hdnRatingQuery", null);
        hdnMaxwStage = AddHiddenField(container, "hdnMaxwStage", null);
        // This field and hdnBackPageMnue start at "0". Every other field is created with no
        // initial value.
        hdnIsPMSCFLogicVisible = AddHiddenField(container, "hdnIsPMSCFLogicVisible", "0");
        hdnBackPageMnue = AddHiddenField(container, "hdnBackPageMnue", "0");
        hdnShowFeedback = AddHiddenField(container, "hdnShowFeedback", null);
        hdnShowKPIHODLevel1Rating = AddHiddenField(container, "hdnShowKPIHODLevel1Rating", null);
    }

    /// <summary>
    /// Creates one HiddenField with the given ID, optionally sets its starting value, adds it to
    /// the container and returns it so the caller can keep a typed reference.
    /// </summary>
    private HiddenField AddHiddenField(Control container, string id, string initialValue)
    {
        HiddenField field = new HiddenField();
        field.TemplateControl = this;
        field.ID = id;
        // A null initialValue leaves the control's default Value untouched, so callers pass null
        // when no starting value is wanted.
        if (initialValue != null)
        {
            field.Value = initialValue;
        }
        // The field becomes part of the page only through this call. If the same ID is already
        // used in the container's naming scope, ASP.NET reports a duplicate ID.
        container.Controls.Add(field);
        return field;
    }
}
