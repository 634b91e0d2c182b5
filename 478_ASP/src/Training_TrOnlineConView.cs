/*
 * This ASP.NET Web Forms page shows the details of one online training and lets the employee
 * confirm it as completed. On first load, Page_Load copies the menu key, the decoded caller marker
 * and the decoded training id from the query string into hidden fields, so they survive postbacks.
 * It then calls FillTraining, which loads the training, its topic, subtopic and category into
 * labels and builds the content link. The confirm button records attendance through
 * TrainingInvitation, and MoveToBack then redirects to a page chosen from the stored caller
 * marker.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using BrasaRo;
using System.Data.SqlClient;
using Microsoft.VisualBasic.Devices;
using System.Data.Sql;

public partial class Training_TrOnlineConView : System.Web.UI.Page
{
    /// <summary>
    /// Page fields live for one request only, so FillTraining rebuilds these objects each time it
    /// runs; objInvite is created only in btnYes_Click.
    /// </summary>
    private EmpTraining obj;
    private TrainingTopics objTrainingTopics = null;
    private TrainingInvitation objInvite = null;
    private TrainingRequest objTrcategory = null;

    #region page event

    protected void Page_Load(object sender, EventArgs e)
    {
        //------------Clear Error Msg---------
        lblErr.Text = "";
        lblMsg.Text = "";

        try
        {
            // This runs only on the first request; postbacks rely on the hidden fields filled
            // here.
            if (!(IsPostBack))
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                txtFeedback.Attributes.Add("onkeyup", "keyPressAccess('" + txtFeedback.ClientID + "')");
                General.GetCurrentEmp();

                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // The value is stored as a ready "mnusr=..." fragment so MoveToBack can append
                    // it directly to a query string.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                if (Convert.ToString(Request["Reqfor"] ?? "").Trim() != string.Empty)
                {
                    hdnCalfrom.Value = General.DecodeData(Convert.ToString(Request["Reqfor"] ?? ""));
                }

                if ((Request["trid"]) != null)
                {
                    hdnTrainingId.Value = General.DecodeData(Request["trid"]);
                }

                FillTraining();
            }
        }
        catch (Exception f)
        {
            SpineCommon.GlobalFunctions.gException = f;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// ASP.NET only accepts a Page.Theme assignment during PreInit or earlier, so the theme cannot
    /// be set in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // when we load Theme of the page first time then on this page always 1st theme is shown
        // therefore we check on every postback that wheather the theme name is changed on the general controller

        Page.Theme = General.LoadTheme();
    }
    #endregion

    #region function

    private void FillTraining()
    {
        const string strNoCont = "* No Content Available";
        lblErr1.Text = string.Empty;

        //----- Creating Object -----
        obj = new EmpTraining(Convert.ToString(Session["Provider"]));
        this.objTrainingTopics = new TrainingTopics();
        this.objTrcategory = new TrainingRequest();

        // When the id is zero, nothing is loaded, so every label stays empty and no no-content
        // message appears.
        if (Convert.ToInt32(hdnTrainingId.Value) != 0)
        {
            this.obj.TR_ID = Convert.ToInt32(hdnTrainingId.Value);
            this.obj.CallFill_Training(this.obj.TR_ID);

            // Val reads the leading number of a string and gives 0 for text or an empty string, so
            // "12abc" becomes 12 and a null id becomes 0 instead of throwing.
            this.objTrainingTopics.CallFillSubTrainingTopics(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(this.obj.SubTopicId))));
            this.lblTopicName.Text = this.objTrainingTopics.TopicName;
            this.lblSubTopic.Text = this.objTrainingTopics.SubTopicName;

            this.objTrcategory.TrCategoryID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(this.obj.TrCategoryID)));
            this.objTrcategory.FillTrainingCategoryMastDetails();
            this.lblTrainingCategory.Text = this.objTrcategory.TrCategoryName;

            this.lblTrCode.Text = this.obj.TrainingCode;
            this.lblPrgTitle.Text = this.obj.Title;

            // The description is stored HTML-encoded and is decoded here for display.
            this.lblTrDesc.Text = Server.HtmlDecode(this.obj.Tr_Descp);
            hdnVideoUrl.Value = this.obj.VideoUrl;
            this.lblConsentRmk.Text = this.obj.ConsentRemark;

            // The blank test uses the decoded text, but a non-blank value is shown as stored,
            // without decoding.
            this.lblConducted.Text = (Server.HtmlDecode(this.obj.ConductedBy).Trim() == "" ? "N.A" : Convert.ToString(this.obj.ConductedBy ?? ""));
            this.lblCourse.Text = (Server.HtmlDecode(this.obj.Course).Trim() == "" ? "N.A" : Convert.ToString(this.obj.Course ?? ""));
            // For example, a CreditMin of "1.5" becomes 1.5 and then "1.50", while a non-numeric
            // value shows "0.00".
            this.lblCrMin.Text = Convert.ToString(string.Format("{0:0.00}", Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(this.obj.CreditMin)))));
            this.lblTrLevel.Text = Convert.ToString(this.obj.TR_Level);
            this.lblTrPresOdr.Text = Convert.ToString(this.obj.TR_PresentOrder);
            this.lblTotalHrs.Text = Convert.ToString(string.Format("{0:0.00}", Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(this.obj.TrainingHrs)))));

            this.btnAgree.Text = setConcentVal(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(this.obj.ConsentAgree))));
            // This sentence reuses the button caption and the topic labels, so it must come after
            // they are set.
            this.lblConsentRemark.Text = "By Clicking on " + btnAgree.Text + " button it will be assumed that Training for " + this.lblTopicName.Text + " - " + this.lblSubTopic.Text + " is completed by you and it will not be available again to you.";
            hdnAgreeUrl.Value = setConcentVal(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(this.obj.ConsentAgree))));

            // Both are hidden first so that any failed check leaves no link visible; vPlayer is
            // never shown on this page.
            this.vPlayer.Visible = false;
            this.lnkVideoUrl.Visible = false; this.lnkVideoUrl.Text = string.Empty;
            if (hdnVideoUrl.Value.Trim() != "")
            {
                // Only an absolute, well-formed URL becomes a link; relative or malformed values
                // show the no-content message.
                if (System.Uri.IsWellFormedUriString(hdnVideoUrl.Value, UriKind.Absolute))
                {
                    StringBuilder objUrl = new StringBuilder();
                    objUrl.Append("<i class='glyphicon glyphicon-hand-right custIcon'></i>");
                    objUrl.Append("Click here to view Training.");
                    this.lnkVideoUrl.Text = objUrl.ToString();
                    this.lnkVideoUrl.Target = "_blank";
                    this.lnkVideoUrl.NavigateUrl = hdnVideoUrl.Value;
                    this.lnkVideoUrl.Visible = true;
                }
                else
                {
                    lblErr1.Text = strNoCont;
                }
            }
            else
            {
                lblErr1.Text = strNoCont;
            }
        }
    }

    /// <summary>
    /// Maps consent types 1 to 4 to a button caption; any other value, including 0, returns an
    /// empty caption.
    /// </summary>
    private string setConcentVal(int ConsentId)
    {
        string function_ret = string.Empty;
        switch (ConsentId)
        {
            case 1:
                function_ret = "I Agree";
                break;
            case 2:
                function_ret = "Ok";
                break;
            case 3:
                function_ret = "Got It";
                break;
            case 4:
                function_ret = "Completed";
                break;
        }
        return function_ret;
    }
    #endregion

    #region control event

    /// <summary>
    /// Records the training as attended for the current employee, using the typed feedback as the
    /// remark and today's date with no time part as the view date.
    /// </summary>
    protected void btnYes_Click(object sender, EventArgs e)
    {
        try
        {
            objInvite = new TrainingInvitation(Convert.ToString(Session["Provider"]));
            objInvite.Attended = 1;
            objInvite.Remark = Convert.ToString(txtFeedback.Text);
            objInvite.InvitationViewDate = Convert.ToDateTime(DateTime.Now.Date);
            this.objInvite.InviteForTraining(Convert.ToInt32(hdnTrainingId.Value), Convert.ToString(General.GetCurrentEmp()), true);

            // A failure is detected through the shared gException value rather than through a
            // thrown exception.
            if (SpineCommon.GlobalFunctions.gException != null)
            {
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
            else
            {
                lblMsg.Text = "Save Successfully.";
                MoveToBack();
            }
        }
        catch (Exception)
        { }
    }

    protected void btnColse_Click(object sender, EventArgs e)
    {
        MoveToBack();
    }

    /// <summary>
    /// A "Relearning" caller goes back to the relearning list with an encoded "emp" request type.
    /// Any other caller reloads this page with only the menu parameter and no trid.
    /// </summary>
    private void MoveToBack()
    {
        if (hdnCalfrom.Value == "Relearning")
        {
            Response.Redirect("~/Training/TrainingRelearning.aspx?reqfor=" + General.EncodeData("emp") + "&" + hdnBackPageMnu.Value);
        }
        else
        {
            Response.Redirect("~/Training/TrOnlineConView.aspx?" + hdnBackPageMnu.Value);
        }
    }
    #endregion
}
