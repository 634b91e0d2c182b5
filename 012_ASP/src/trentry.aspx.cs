/*
 * Declares the page's server controls as protected fields. Code in the other TREntry partial reads
 * and changes them directly, for example chkIsAccReq, drpTAccomodation, drpFromCity and drpToCity.
 */
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class TREntry : System.Web.UI.Page
{

    #region "===== Control Declarations ====="

    protected Label lblTimeDisp2;
    protected Label lblPreferedMode;
    protected DropDownList ddlMode;
    protected Label Label14;
    protected DropDownList drpTravelType;
    protected TextBox lTravelName;
    protected ImageButton ImageButton1;
    protected Label Label6;
    protected DropDownList drpFromCity;
    protected Label Label16;
    protected TextBox lCityType;
    protected DropDownList drpToCity;
    protected ImageButton ImageButton2;
    protected Label lblTLocation;
    protected TextBox txtTLocation;
    protected Label lblTravelPurpose;
    protected TextBox txtTPurpose;
    protected Label Label2;
    /// <summary>
    /// Declared as HtmlTableRow so code can show or hide the whole row, label and input together,
    /// through Visible.
    /// </summary>
    protected HtmlTableRow trchkIsAccReq;
    protected CheckBox chkIsAccReq;
    protected DropDownList drpTAccomodation;
    protected HtmlTableRow trchkIsPickReq;
    protected CheckBox chkIsPickReq;

    #endregion
}
