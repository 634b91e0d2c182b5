/*
 * Handles the Save and Cancel button clicks: Save calls SaveData, and Cancel calls clearControls
 * to reset the form.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using SpineEssData;
using SpineCommon;

public partial class AddQuery : System.Web.UI.Page
{

    #region " MenuSettings Related Code "

    protected void btnSave_Click(object sender, EventArgs e)
    {
        SaveData();
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        clearControls();
    }

    #endregion
}
