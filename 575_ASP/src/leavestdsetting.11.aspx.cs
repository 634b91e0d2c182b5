/*
 * Loads the L4 leave limits from leave master record 1 into text boxes formatted to two decimals,
 * and writes the edited text back through the same business object, filling the remaining
 * arguments with fixed values.
 */
using System;

using System.Security.Cryptography;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using SpineData;
using Spine_BasePageTransaction;
using SpineWorkFlow;
using SpineBLL.HR;
using SpineBLL.HRLeave;

public partial class LeaveStdSetting : System.Web.UI.Page
{
    #region Attributes With DataBase

    /// <summary>
    /// Both load and save go through this one instance, which is created with each page object.
    /// </summary>
    clsTimeSheetLeavesMaster objLev = new clsTimeSheetLeavesMaster();

    #endregion

    #region Properties

    #endregion

    #region Procedures

    private void LoadPageData()
    {
        tbl_HRM_LeavesMaster entLev = objLev.GetLeaveMaster(1);



        // The "0.00" format always shows two decimals, so a stored 1.5 appears as 1.50.
        txtL4_WebMinLimit.Text = entLev.L4_MinLimit.ToString("0.00");
        txtL4_WebMaxLimit.Text = entLev.L4_MaxLimit.ToString("0.00");
        txtL4_WebMnthLimit.Text = entLev.L4_MnthLimit.ToString("0.00");
        txtL4_WebYearLimit.Text = entLev.L4_YearLimit.ToString("0.00");

        txtL4_m_inst.Text = entLev.L4_m_inst.ToString("0.00");
        txtL4_y_inst.Text = entLev.L4_y_inst.ToString("0.00");
    }

    private void SaveData()
    {
        try
        {
            // Each box is parsed with Val.ToDecimal; the 8 and 4 and the trailing zeros are passed
            // as fixed arguments on every save.
            objLev.SaveLeaveMaster(Val.ToDecimal(txtL4_y_inst.Text), Val.ToDecimal(txtL4_m_inst.Text), Val.ToDecimal(txtL4_WebMinLimit.Text), Val.ToDecimal(txtL4_WebMaxLimit.Text), 8, 4, Val.ToDecimal(txtL4_WebYearLimit.Text),
            Val.ToDecimal(txtL4_WebMnthLimit.Text), Val.ToDecimal(0.00),
                    0.00m,
                    0, 0.00m, 0.00m,
                    0.00m,
                    0, 0.00m, 0.00m);
        }
        catch (Exception ex)
        {
            // The whole exception text, stack trace included, goes to the label and nothing is
            // rethrown, so a failed save leaves the page running.
            lblMessage.Text = ex.ToString();
        }
    }

    #endregion

    #region Events
    #endregion
}
