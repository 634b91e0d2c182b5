/*
 * Saves and resets the attendance API source settings. Saving builds the XML event map and reads
 * it; if the connection dropdown is "1" and the field checks pass, it sends the chosen update, key
 * and error fields to AttendMgmt and rebinds the grid. Otherwise it shows an alert. Resetting
 * returns the source dropdowns to their first entries.
 */
using System;

public partial class Atten_DailyAttenAPISett : System.Web.UI.Page
{
    protected void btnSave_Click ( object sender , EventArgs e )
    {
        // Use Trim to remove leading and trailing white
        string _srcUpdateField = drpSrcUpdateFieldSelect.SelectedValue.Trim ();
        // Both key selections are joined with " AND ", so "EmpId" and "Date" become "EmpId AND
        // Date".
        string _srcUpdateKeyField = drpSrcUpdateKeyFieldSelect1.SelectedValue.Trim () + " AND "
            + drpSrcUpdateKeyFieldSelect2.SelectedValue.Trim ();
        string _srcErrField = drpSrcUpdateErrFieldSelect.SelectedValue.Trim ();
        // convert into XML format from Dropdown list
        _XMLEventMap = ConstructXMLAPISettings ();
        // call String aattribute method to read XML and store in strAttributes
        ReadEventXMLM ( _XMLEventMap );

        if (( drpConnActive.SelectedValue.Trim () == "1" ) &&
            ( _srcUpdateField != "     " ) &&
            ( _srcUpdateKeyField != "      " ) &&
            (( chkUserDefinedErrField.Checked = true ) && ( _srcErrField != "      " )))
        {

            // The update runs only when the session holds a non-empty field list; the grid is
            // rebound either way.
            if (( SessionManager.MOAPIStrFields != null ) && ( SessionManager.MOAPIStrFields != "" ))
            {
                new AttendMgmt ().UpdateAPI_IsDataTransferredToSource ( SessionManager.MOAPIConnStr , SessionManager.MOAPIDBType , SessionManager.MOAPIStrFields , _srcUpdateField , _srcUpdateKeyField , _srcErrField );
            }

            BindGridViewAPIConnSett ();
        }
        else if (( drpConnActive.SelectedValue.Trim () != "1" ))
        {
            string message = "Connection String is not Active";
            ClientScript.RegisterStartupScript ( typeof ( string ) , "test" , "alert('" + message + "');" , true );
        }
        else
        {
            string message = "One or More Fields are not Select....";
            ClientScript.RegisterStartupScript ( typeof ( string ) , "test" , "alert('" + message + "');" , true );
        }
    }

    protected void btnResetSourceFields_Click ( object sender , EventArgs e )
    {
        try
        {
            drpSrcUpdateFieldSelect.SelectedIndex = 0;
            drpSrcUpdateKeyFieldSelect1.SelectedIndex = 0;
            drpSrcUpdateKeyFieldSelect2.SelectedIndex = 0;

            // The error-field dropdown is reset only when the checkbox is ticked, and the checkbox
            // is then cleared.
            if (( chkUserDefinedErrField.Checked ) != false )
            {
                drpSrcUpdateErrFieldSelect.SelectedIndex = 0;
                chkUserDefinedErrField.Checked = false;
            }

        }
        catch ( Exception ex )
        {
            // On failure, the connection dropdown turns red and an alert is shown.
            drpConnActive.BackColor = System.Drawing.Color.Red;
            _objCommon.ShowAlert ( "Error occured while Reset Source fields....!" , this.Page );
        }
    }
}
