/*
 * Checks page rights for the leave adjustment page from the session page mode: on the first
 * request a defined non-view mode sets the FillUserRights hidden field to "FILLED", and an
 * undefined mode calls SessionManager.Url("LeaveAdjustment").
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Spine;
using Spine.Common;
using Spine.LeaveManagement;

public partial class Leave_LeaveAdjustment : System.Web.UI.Page
{
    /// <summary>
    /// The three mode strings must match SessionManager.PageMode() exactly for a right check to
    /// run.
    /// </summary>
    private const String viewPermissionPageMode = "LEAVE_ADJUSTMENT_VIEW";
    private const String addPermissionPageMode = "LEAVE_ADJUSTMENT_ADD";
    private const String updatePermissionPageMode = "LEAVE_ADJUSTMENT_UPDATE";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack == false)
        {
            if (SessionManager.PageMode() != PageResource.PageModes.Undefined.ToString())
            {
                if (SessionManager.PageMode() != viewPermissionPageMode)
                {
                    FillUserRights.Value = "FILLED";
                }
            }
            else
            {
                SessionManager.Url("LeaveAdjustment");
            }
        }
        // Runs outside the IsPostBack check, so rights are checked again on every postback too.
        VerifyRights();
    }
    public void VerifyRights()
    {
        if (SessionManager.PageMode() == viewPermissionPageMode)
        {
            if (RightsManager.HasRight(PageResource.PageCodes.LEAVE_ADJUSTMENT, PageResource.RightsCode.View) != true)
            {
                SessionManager.Url("");
            }
        }
        else if (SessionManager.PageMode() == addPermissionPageMode)
        {
            if (RightsManager.HasRight(PageResource.PageCodes.LEAVE_ADJUSTMENT, PageResource.RightsCode.Add) != true)
            {
                SessionManager.Url("");
            }
        }
        else if (SessionManager.PageMode() == updatePermissionPageMode)
        {
            if (RightsManager.HasRight(PageResource.PageCodes.LEAVE_ADJUSTMENT, PageResource.RightsCode.Modify) != true)
            {
                SessionManager.Url("");
            }
        }
    }
}
