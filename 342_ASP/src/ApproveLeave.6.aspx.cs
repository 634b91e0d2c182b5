/*
 * Drives a leave approval page: it shows a link to the applicant's uploaded document, recomputes
 * each leave type's closing balance as the approver edits a day count, and loads the workflow
 * history for the current transaction. Every balance handler uses one rule: closing equals opening
 * minus the encashed or adjusted amount, then plus the entered value when HdnRefTransNo holds a
 * nonzero number, otherwise minus it. The document link passes its full path and file name to
 * fdm.aspx, each run through General.EncodeData.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Text;
using SpineWorkFlow;
using BridaFen;

public partial class ApproveLeave : System.Web.UI.Page
{
    /// <summary>
    /// Shows the document link and its label only when hdnUploadedFile holds a non-blank name;
    /// otherwise it hides both.
    /// </summary>
    private void ShowDocLink()
    {
        if (hdnUploadedFile.Value.Trim() != string.Empty)
        {
            lnkLeaveDoc.Visible = true;
            lblAppDocs.Visible = true;
            lnkLeaveDoc.Target = "_blank";

            // Strips the "Leave_" + employee code + "_" prefix. For example, with code "E01" and
            // stored value "Leave_E01_cert.pdf", 10 characters are removed, leaving "cert.pdf".
            // String.Remove throws if the stored value is shorter than that prefix.
            lnkLeaveDoc.Text = hdnUploadedFile.Value.Remove(0, ("Leave_" + lblEmpcode.Text.Trim() + "_").Length);

            StringBuilder strDocURL = new StringBuilder();
            strDocURL.Append("~/fdm.aspx?fpath=");
            // The fpath parameter carries Leave_DocPath joined to the stored name, while fname
            // carries the stored name alone.
            strDocURL.Append(General.EncodeData(Leave_DocPath + hdnUploadedFile.Value));
            strDocURL.Append("&fname=");
            strDocURL.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));

            lnkLeaveDoc.NavigateUrl = strDocURL.ToString();
            // Replaces the stripped file name with a fixed caption, so the link shows this text.
            lnkLeaveDoc.Text = "View Document";

        }
        else
        {
            lnkLeaveDoc.Visible = false;
            lblAppDocs.Visible = false;
        }
    }
    /// <summary>
    /// Example: with opening 12, adjusted 2 and entered 3, a nonzero HdnRefTransNo gives 13.00 and
    /// a zero one gives 7.00. Val returns 0 for text that does not start with a number, so a blank
    /// hidden field takes the subtracting branch.
    /// </summary>
    protected void txtPL_TextChanged(object sender, EventArgs e)
    {
        if (txtPL.Text != "")
            if (Microsoft.VisualBasic.Conversion.Val(HdnRefTransNo.Value) != 0)
            lblClPL.Text = (Convert.ToDouble(lblOpPL.Text) - Convert.ToDouble(lblEnch_AdjPL.Text) + Convert.ToDouble(txtPL.Text)).ToString("0.00");
        else
            lblClPL.Text = (Convert.ToDouble(lblOpPL.Text) - Convert.ToDouble(lblEnch_AdjPL.Text) - Convert.ToDouble(txtPL.Text)).ToString("0.00");
    }
    /// <summary>
    /// Same rule as txtPL_TextChanged, applied to the SL opening, adjusted and closing labels.
    /// </summary>
    protected void txtSL_TextChanged(object sender, EventArgs e)
    {
        if (txtSL.Text != "")
            if (Microsoft.VisualBasic.Conversion.Val(HdnRefTransNo.Value) != 0)
                lblClSL.Text = (Convert.ToDouble(lblOpSL.Text) - Convert.ToDouble(lblEnch_AdjSL.Text) + Convert.ToDouble(txtSL.Text)).ToString("0.00");
            else
                lblClSL.Text = (Convert.ToDouble(lblOpSL.Text) - Convert.ToDouble(lblEnch_AdjSL.Text) - Convert.ToDouble(txtSL.Text)).ToString("0.00");
    }
    protected void txtCL_TextChanged(object sender, EventArgs e)
    {
        if (txtCL.Text != "")
            if (Microsoft.VisualBasic.Conversion.Val(HdnRefTransNo.Value) != 0)
                lblClCL.Text = (Convert.ToDouble(lblOpCL.Text) - Convert.ToDouble(lblEnch_AdjCL.Text) + Convert.ToDouble(txtCL.Text)).ToString("0.00");
            else
                lblClCL.Text = (Convert.ToDouble(lblOpCL.Text) - Convert.ToDouble(lblEnch_AdjCL.Text) - Convert.ToDouble(txtCL.Text)).ToString("0.00");
    }
    protected void txtOTH_TextChanged(object sender, EventArgs e)
    {
        if (txtOTH.Text != "")
            if (Microsoft.VisualBasic.Conversion.Val(HdnRefTransNo.Value) != 0)
                lblClOTH.Text = (Convert.ToDouble(lblOpOTH.Text) - Convert.ToDouble(lblEnch_AdjOth.Text) + Convert.ToDouble(txtOTH.Text)).ToString("0.00");
            else
                lblClOTH.Text = (Convert.ToDouble(lblOpOTH.Text) - Convert.ToDouble(lblEnch_AdjOth.Text) - Convert.ToDouble(txtOTH.Text)).ToString("0.00");
    }
    protected void txtCO_TextChanged(object sender, EventArgs e)
    {
        if (txtCO.Text != "")
            if (Microsoft.VisualBasic.Conversion.Val(HdnRefTransNo.Value) != 0)
                lblClCO.Text = (Convert.ToDouble(lblOpCO.Text) - Convert.ToDouble(lblEnch_AdjCO.Text) + Convert.ToDouble(txtCO.Text)).ToString("0.00");
            else
                lblClCO.Text = (Convert.ToDouble(lblOpCO.Text) - Convert.ToDouble(lblEnch_AdjCO.Text) - Convert.ToDouble(txtCO.Text)).ToString("0.00");
    }
    /// <summary>
    /// The L10 to L50 handlers pair with the adjusted labels L1 to L5 respectively.
    /// </summary>
    protected void txtL10_TextChanged(object sender, EventArgs e)
    {
        if (txtL10.Text != "")
            if (Microsoft.VisualBasic.Conversion.Val(HdnRefTransNo.Value) != 0)
                lblClL10.Text = (Convert.ToDouble(lblOpL10.Text) - Convert.ToDouble(lblEnch_AdjL1.Text) + Convert.ToDouble(txtL10.Text)).ToString("0.00");
            else
                lblClL10.Text = (Convert.ToDouble(lblOpL10.Text) - Convert.ToDouble(lblEnch_AdjL1.Text) - Convert.ToDouble(txtL10.Text)).ToString("0.00");
    }
    protected void txtL20_TextChanged(object sender, EventArgs e)
    {
        if (txtL20.Text != "")
            if (Microsoft.VisualBasic.Conversion.Val(HdnRefTransNo.Value) != 0)
                lblClL20.Text = (Convert.ToDouble(lblOpL20.Text) - Convert.ToDouble(lblEnch_AdjL2.Text) + Convert.ToDouble(txtL20.Text)).ToString("0.00");
            else
                lblClL20.Text = (Convert.ToDouble(lblOpL20.Text) - Convert.ToDouble(lblEnch_AdjL2.Text) - Convert.ToDouble(txtL20.Text)).ToString("0.00");
    }
    protected void txtL30_TextChanged(object sender, EventArgs e)
    {
        if (txtL30.Text != "")
            if (Microsoft.VisualBasic.Conversion.Val(HdnRefTransNo.Value) != 0)
                lblClL30.Text = (Convert.ToDouble(lblOpL30.Text) - Convert.ToDouble(lblEnch_AdjL3.Text) + Convert.ToDouble(txtL30.Text)).ToString("0.00");
            else
                lblClL30.Text = (Convert.ToDouble(lblOpL30.Text) - Convert.ToDouble(lblEnch_AdjL3.Text) - Convert.ToDouble(txtL30.Text)).ToString("0.00");
    }
    protected void txtL40_TextChanged(object sender, EventArgs e)
    {
        if (txtL40.Text != "")
            if (Microsoft.VisualBasic.Conversion.Val(HdnRefTransNo.Value) != 0)
                lblClL40.Text = (Convert.ToDouble(lblOpL40.Text) - Convert.ToDouble(lblEnch_AdjL4.Text) + Convert.ToDouble(txtL40.Text)).ToString("0.00");
            else
                lblClL40.Text = (Convert.ToDouble(lblOpL40.Text) - Convert.ToDouble(lblEnch_AdjL4.Text) - Convert.ToDouble(txtL40.Text)).ToString("0.00");
    }
    protected void txtL50_TextChanged(object sender, EventArgs e)
    {
        if (txtL50.Text != "")
            if (Microsoft.VisualBasic.Conversion.Val(HdnRefTransNo.Value) != 0)
                lblClL50.Text = (Convert.ToDouble(lblOpL50.Text) - Convert.ToDouble(lblEnch_AdjL5.Text) + Convert.ToDouble(txtL50.Text)).ToString("0.00");
            else
                lblClL50.Text = (Convert.ToDouble(lblOpL50.Text) - Convert.ToDouble(lblEnch_AdjL5.Text) - Convert.ToDouble(txtL50.Text)).ToString("0.00");
    }
    /// <summary>
    /// Marks the grid as showing history and sets the list title, even when no history is then
    /// loaded.
    /// </summary>
    protected void btnHistory_Click(object sender, EventArgs e)
    {
         
        GridViewFor = 1;
        lblListTitle.Visible = true;
        lblListTitle.Text = "List of Workflow Log ,How this Application is moving ";
        
        // Prefixing "" turns a null value into an empty string. Val yields 0 for empty or
        // non-numeric text, so no history query is made in that case.
        if (Microsoft.VisualBasic.Conversion.Val("" + HdnTransNo.Value) != 0)
        {
            // A new WorkFlowRules is built on each click from the provider name stored in session;
            // Convert.ToString turns a missing session value into an empty string.
            objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            // HistoryWorkFlow takes the data source by ref, so the result is assigned back to
            // SqlDataSource1 in case the call replaces the instance.
            System.Web.UI.WebControls.SqlDataSource historySource = SqlDataSource1;
            objWorkFlow.HistoryWorkFlow(ref historySource, HdnTransNo.Value,1 );
            SqlDataSource1 = historySource;
        }
        
    }
    /// <summary>
    /// Runs after GridView1 binds and checks whether any rows were produced.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {

        if (GridView1.Rows.Count == 0)
            return;
    }
    
}
