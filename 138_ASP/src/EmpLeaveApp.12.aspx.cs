/*
 * Declares the hidden-field controls of the EmpLeaveApp web page, as one part of a partial page
 * class, together with an empty load handler.
 */
using project_Bl;
using projectbl;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class EmpLeaveApp : System.Web.UI.Page
{
	/// <summary>
	/// These fields come in nine pairs, each with a matching Days field, such as hdnSlvSl and
	/// hdnSlvSlDays, through hdnSlvL5 and hdnSlvL5Days. A HiddenField's value is a string that goes
	/// round trip through the browser, so what the server reads back may differ from what it set.
	/// </summary>
	protected HiddenField hdnSlvSl;
	protected HiddenField hdnSlvSlDays;
	protected HiddenField hdnSlvOl;
	protected HiddenField hdnSlvOlDays;
	protected HiddenField hdnSlvLwp;
	protected HiddenField hdnSlvLwpDays;
	protected HiddenField hdnSlvCo;
	protected HiddenField hdnSlvCoDays;
	protected HiddenField hdnSlvL1;
	protected HiddenField hdnSlvL1Days;
	protected HiddenField hdnSlvL2;
	protected HiddenField hdnSlvL2Days;
	protected HiddenField hdnSlvL3;
	protected HiddenField hdnSlvL3Days;
	protected HiddenField hdnSlvL4;
	protected HiddenField hdnSlvL4Days;
	protected HiddenField hdnSlvL5;
	protected HiddenField hdnSlvL5Days;
	/// <summary>
	/// These remaining fields are single values with no Days partner.
	/// </summary>
	protected HiddenField hdnSlvRestrictPastDays;
	protected HiddenField hdnAppWithOutLvCat;
	protected HiddenField hdnForPeriod;
	protected HiddenField hdnForPeriodFromDate;
	protected HiddenField hdnForPeriodToDate;
	protected HiddenField hdnValidateonLvType;
	protected HiddenField hdnInstanceOnAttenPeriod;
	protected HiddenField hdnSelectedCoAdjDate;

	protected void Page_Load(object sender, EventArgs e)
	{

	}
}
