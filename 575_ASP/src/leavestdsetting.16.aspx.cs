/*
 * Loads one leave standard settings record into six text boxes and saves the edited values back,
 * updating existing rows or inserting a new row for the session's cont_type. FillSetting copies
 * the query result into the boxes and sets the button caption to "Update", or blanks the boxes and
 * shows "Save" when nothing comes back. BtnSave_OnClick calls PlSave, which validates the input,
 * runs the same query again to choose between UPDATE and INSERT, and executes the built statement.
 * Each read closes its reader and the database connection before any statement is executed.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineControl;

public partial class LeaveStdSetting : SpineBase 
{

    protected override void FrmLoad()
    {
        // Cleared on every request so a message from an earlier save does not carry over.
        ErrLabel.Text = string.Empty;
        // On postbacks the boxes keep the posted values, so the click handler reads what the user
        // typed rather than freshly loaded data.
        if (!Page.IsPostBack)
        {
            FillSetting();                
        }        
    }

    private void FillSetting()
    {        
        TReader = pClsIHRLeave.FillLeaveStandardSetting();
        // If several rows come back, the boxes end up holding the last row's values.
        bool hasRow = false;
        while (TReader.Read())
        {
            hasRow = true;
            txtPLCont.Text = TReader["cont_val"].ToString();
            txtPLWtg.Text = TReader["PlWtg"].ToString();
            txtPLWtgforDay.Text = TReader["PLWtgforDay"].ToString();
            txtFromCLPastDays.Text = TReader["FrCLPastDays"].ToString();
            txtToCLPastDays.Text = TReader["ToCLPastDays"].ToString();
            txtCLFutureDays.Text = TReader["CLFutureDays"].ToString();
            btnSave.Text = "Update";
        }
        TReader.Close();
        pCloseDataBaseConnection();

        if (!hasRow)
        {
            txtPLCont.Text = string.Empty;
            txtPLWtg.Text = string.Empty;
            txtPLWtgforDay.Text = string.Empty;
            txtFromCLPastDays.Text = string.Empty;
            txtToCLPastDays.Text = string.Empty;
            txtCLFutureDays.Text = string.Empty;
            btnSave.Text = "Save";            
        }
    }

    protected void BtnSave_OnClick(object sender, EventArgs e)
    {
        // Refills only when the result is 1; a failed validation returns 0, so the typed values
        // and the error message stay on screen.
        if (PlSave() == 1)
        {
            FillSetting();
        }
    }

    private decimal PlSave()
    {
        // Stays 0 whenever any check below fails.
        int vResult = 0;
        ErrLabel.Text = string.Empty;

        // Checks run in order and only the first failing one sets the message.
        if (string.IsNullOrEmpty(txtPLCont.Text))
            ErrLabel.Text = "Enter Annual leave contribution";
        else if (string.IsNullOrEmpty(txtPLWtg.Text))
            ErrLabel.Text = "Enter Annual leave Tax Deduction  Weightage";
        else if (string.IsNullOrEmpty(txtPLWtgforDay.Text))
            ErrLabel.Text = "Enter Annual leave Tax Deduction  Weightage  for Day";
        else if (string.IsNullOrEmpty(txtFromCLPastDays.Text))
            ErrLabel.Text = "Enter From CL Past Days";
        else if (string.IsNullOrEmpty(txtToCLPastDays.Text))
            ErrLabel.Text = "Enter To CL Past Days";
        else if (string.IsNullOrEmpty(txtCLFutureDays.Text))
            ErrLabel.Text = "Enter CL Future Days";
        else if (!IsNumber(txtPLCont.Text) || !IsNumber(txtPLWtg.Text) || !IsNumber(txtPLWtgforDay.Text) ||
                 !IsNumber(txtFromCLPastDays.Text) || !IsNumber(txtToCLPastDays.Text) || !IsNumber(txtCLFutureDays.Text))
            ErrLabel.Text = "Enter valid numeric values";
        else
        {
            pSetSSQL = "";
            TReader = pClsIHRLeave.FillLeaveStandardSetting();
            bool updated = false;
            // One UPDATE runs per returned row; when the query returns nothing, updated stays
            // false and the INSERT branch runs instead.
            while (TReader.Read())
            {
                pSetSSQL = "UPDATE leave_std_mast SET ";
                pSetSSQL = pSetSSQL + " cont_val= " + txtPLCont.Text + ", PlWtg = " + txtPLWtg.Text + "," +
                    "PLWtgforDay = " + txtPLWtgforDay.Text + ", FrCLPastDays = " + txtFromCLPastDays.Text + ", ToCLPastDays = " + txtToCLPastDays.Text + ", CLFutureDays = " + txtCLFutureDays.Text +
                    " where cont_type='" + SqlText(Session["cont_type"]) + "'";
                vResult = pExecuteNonQuery(pSetSSQL);
                updated = true;
            }

            TReader.Close();
            pCloseDataBaseConnection();

            if (!updated)
            {
                pSetSSQL = "INSERT INTO leave_std_mast( cont_type, cont_val,PlWtg,PLWtgforDay,FrCLPastDays,ToCLPastDays,CLFutureDays) VALUES (";
                pSetSSQL = pSetSSQL + " '" + SqlText(Session["cont_type"]) + "', " + txtPLCont.Text + "," + txtPLWtg.Text + "," + txtPLWtgforDay.Text +
                    "," + txtFromCLPastDays.Text + "," + txtToCLPastDays.Text + "," + txtCLFutureDays.Text + ")";
                vResult = pExecuteNonQuery(pSetSSQL);
            }
            // The message reflects which branch ran, not the value returned by pExecuteNonQuery.
            ErrLabel.Text = "Data " + (updated ? "updated" : "saved") + " successfully.";
        }
        return vResult;
    }

    /// <summary>
    /// Invariant culture makes "." the decimal separator on any server culture; "-2.5" passes,
    /// while "1,000", "1e3" and " 5" fail because thousands separators, exponents and whitespace
    /// are not allowed.
    /// </summary>
    private static bool IsNumber(string text)
    {
        decimal value;
        return decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value);
    }

    /// <summary>
    /// Doubles each single quote so the value stays inside a quoted SQL literal, for example O'Neil
    /// becomes O''Neil; a null session value becomes an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }
}
