/*
 * Declares the `HRDash` page. Its protected fields receive the controls built by the layout code,
 * and its handlers receive the drop-downs' change events after auto-postback.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using HRDashboard;
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


public partial class HRDash : System.Web.UI.Page
{
    /// <summary>
    /// These fields are assigned by the layout builders when the tab template is instantiated;
    /// until then they hold null.
    /// </summary>
    protected HtmlGenericControl tbDACategory;
    protected HtmlGenericControl tbDADivision;
    protected Label lblDivisionTitle;
    protected Literal Literal10;
    protected Literal Literal11;
    protected AjaxControlToolkit.TabPanel TabPanel2;
    protected DropDownList drpOption;
    protected DropDownList drpMasterType;
    protected DropDownList drpFieldValue;

    protected void Page_Load(object sender, EventArgs e)
    {
       
    }

    protected void drpOption_SelectedIndexChanged(object sender, EventArgs e)
    { 
    
    }
	protected void drpMasterType_SelectedIndexChanged(object sender, EventArgs e)
    {
    
    }
    protected void drpFieldValue_SelectedIndexChanged(object sender, EventArgs e)
    {
        
    }
}
