/*
 * Handles the image-button clicks that remove one of five candidate attachment slots, named "1" to
 * "5", for the candidate number held in the hidden field hf_CandidateNo. Each handler asks
 * SPCommon to clear its slot. If that reports failure and the slot's DocName is still non-empty,
 * it leaves the page unchanged. Otherwise slots 1 to 4 blank their link, and every handler calls
 * SetTabFocus with "2".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class CandidateMasterfrm : System.Web.UI.Page
{
    #region "CandidateMst - Controls..."

    #region "Attachments..."

    protected void imgbtnCanDoc1_Click(object sender, ImageClickEventArgs e)
    {
        // Int32.Parse throws if the hidden field is empty or not numeric. A false result alone
        // does not stop the handler: it continues when the DocName lookup returns null or empty,
        // treating the slot as already empty.
        if (!SPCommon.ClearCandidateAttachment("1", Int32.Parse(hf_CandidateNo.Value)))
            if (!string.IsNullOrEmpty(SPCommon.GetCandidateAttachmentAttr("1","DocName", Int32.Parse(hf_CandidateNo.Value))))
                return; 

        //Set Hyperlinks and labels
        hlCanDoc1.Text = string.Empty;
        // Points the emptied link at a script URL so it no longer opens the removed document.
        hlCanDoc1.NavigateUrl = "javascript:return  false;";

        SetTabFocus("2");
    }


    protected void imgbtnCanDoc2_Click(object sender, ImageClickEventArgs e)
    {
        if (!SPCommon.ClearCandidateAttachment("2", Int32.Parse(hf_CandidateNo.Value)))
            if (!string.IsNullOrEmpty(SPCommon.GetCandidateAttachmentAttr("2", "DocName", Int32.Parse(hf_CandidateNo.Value))))
                return; 

        //Set Hyperlinks and labels
        hlCanDoc2.Text = string.Empty;
        hlCanDoc2.NavigateUrl = "javascript:return  false;";

        SetTabFocus("2");
    }

    protected void imgbtnCanDoc3_Click(object sender, ImageClickEventArgs e)
    {
        if (!SPCommon.ClearCandidateAttachment("3", Int32.Parse(hf_CandidateNo.Value)))
            if (!string.IsNullOrEmpty(SPCommon.GetCandidateAttachmentAttr("3", "DocName", Int32.Parse(hf_CandidateNo.Value))))
                return; 

        //Set Hyperlinks and labels
        hlCanDoc3.Text = string.Empty;
        hlCanDoc3.NavigateUrl = "javascript:return  false;";

        SetTabFocus("2");
    }

    protected void imgbtnCanDoc4_Click(object sender, ImageClickEventArgs e)
    {
        if (!SPCommon.ClearCandidateAttachment("4", Int32.Parse(hf_CandidateNo.Value)))
            if (!string.IsNullOrEmpty(SPCommon.GetCandidateAttachmentAttr("4", "DocName", Int32.Parse(hf_CandidateNo.Value))))
                return;

        //Set Hyperlinks and labels
        hlCanDoc4.Text = string.Empty;
        hlCanDoc4.NavigateUrl = "javascript:return  false;";

        SetTabFocus("2");
    }

    protected void imgbtnCanDoc5_Click(object sender, ImageClickEventArgs e)
    {
        // Same clear-then-check rule as slots 1 to 4, but no hyperlink is reset afterward.
        if (!SPCommon.ClearCandidateAttachment("5", Int32.Parse(hf_CandidateNo.Value)))
            if (!string.IsNullOrEmpty(SPCommon.GetCandidateAttachmentAttr("5", "DocName", Int32.Parse(hf_CandidateNo.Value))))
                return;

        SetTabFocus("2");
    }
    #endregion "Attachments..."

    #endregion "CandidateMst - Controls..."
}
