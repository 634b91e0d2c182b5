public partial class PMSStdSett : System.Web.UI.Page
{
    #region "Declaration Session Variable"
    #endregion

    /// <summary>
    /// Sets every control below to the same visibility, taken from IsPMSCFLogicVisible, so the flag
    /// has to hold its final value before this runs; a later change to it has no effect until the
    /// method is called again.
    /// </summary>
    private void PMSCFSetUpHideShow()
    {
        //trCFHOD1, trCFHOD2, trCFHOD3, trCFHOD4, trCFHOD5

        if (IsPMSCFLogicVisible)
        {
            trCFHOD1.Visible = true;
            trCFHOD2.Visible = true;
            trCFHOD3.Visible = true;
            trCFHOD4.Visible = true;
            trCFHOD5.Visible = true;
            // The rating slab panel follows the same flag as the HOD rows, so these groups always
            // show or hide together.
            pnlRatingslabsetup.Visible = true;

            trShowSlabInfoWithRating.Visible = true;
            trShowPastAppraisalData.Visible = true;
            trShowmanagerRemarks.Visible = true;
            trShowFinalassessmentRemarkRating.Visible = true;
            trManagerFeedback.Visible = true;
        }
        else
        {
            trCFHOD1.Visible = false;
            trCFHOD2.Visible = false;
            trCFHOD3.Visible = false;
            trCFHOD4.Visible = false;
            trCFHOD5.Visible = false;
            pnlRatingslabsetup.Visible = false;

            trShowSlabInfoWithRating.Visible = false;
            trShowPastAppraisalData.Visible = false;
            trShowmanagerRemarks.Visible = false;
            trShowFinalassessmentRemarkRating.Visible = false;
            trManagerFeedback.Visible = false;
        }

    }

    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    private SpineEssData.SpineEssData objEssData = null;
    private string empDetailText = string.Empty;
    /// <summary>
    /// Defaults to false, so until a caller sets it, PMSCFSetUpHideShow hides all eleven controls.
    /// </summary>
    public bool IsPMSCFLogicVisible = false;
    #region "Registered Events"

    #endregion
}
