/*
 * Shows the signed-in employee a list of birthdays, anniversaries or both, bound to dlBirthday and
 * sorted by an expression kept in ViewState. A request with no UserEmpId in session is sent to the
 * login page. On first load the page seeds the sort order, builds the filter dropdown and binds
 * the list. Menu access is checked through the menu-restriction query: without it, most
 * interactive controls are hidden and a message is shown. A dropdown change stores the chosen
 * value in lblDropDownText, which Fill_Data reads as its filter before rebinding.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineFuncs;

public partial class BirthdayList : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (HttpContext.Current.Session["UserEmpId"] == null)
        {
            // Redirect with only a URL ends the response, so the code below never runs without a
            // session.
            Response.Redirect("Login.aspx");
        }
        if (!IsPostBack)
        {
            // Must be set before Fill_Data, because viewstoredsortorder calls ToString on this
            // entry.
            ViewState["s"] = SettingsData.SortExpression_Up;
            drpFilter.Items.Insert(0, new ListItem("Birthdays", "B"));
            drpFilter.Items.Insert(1, new ListItem("Anniversaries", "A"));
            drpFilter.Items.Insert(2, new ListItem("All", "All"));
            // Selects the item whose value is "B", matching the default filter Fill_Data uses.
            drpFilter.Text = "B";
            Feed_Restrictions();
            Fill_Data();
        }

    }
    private void Feed_Restrictions()
    {
        if (!HasMenuAccess())
        {
            DisableControls(Page);
            Literal1.Text = "<span class=\"SettingsMessage\">You don't have permission to access this page. Please contact HR-Admin.</span>";
        }
    }
    private bool HasMenuAccess()
    {
        SpineClasses.Start_New_Class SNC = new SpineClasses.Start_New_Class();
        SpineClasses.Start_New_BL SNBL = new SpineClasses.Start_New_BL();
        SpineClasses.Start_New_DL SNDL = new SpineClasses.Start_New_DL();

        SNC.UserEmpId = Convert.ToString(HttpContext.Current.Session["UserEmpId"]);
        SNC.menu_index = "Birthday_and_Anniversary";
        DataSet dsm = SNDL.Check_Menu_Restrictions(SNC);

        // Access is granted when the query returns at least one row.
        return Convert.ToInt32(dsm.Tables[0].Rows.Count) != 0;
    }
    private void Fill_Data()
    {
        // The access check is repeated here, so the list is bound empty even when controls are
        // hidden.
        if (!HasMenuAccess())
        {
            dlBirthday.DataSource = null;
            dlBirthday.DataBind();
            return;
        }
        SpineClasses.BirthdayListClass cls_BL = new SpineClasses.BirthdayListClass();
        SpineClasses.BirthdayListBL sm = new SpineClasses.BirthdayListBL();
        cls_BL.userempid = Convert.ToString(Session["UserEmpId"]);

        // The label is empty until the dropdown first changes, so the first load falls back to
        // birthdays.
        if (String.IsNullOrEmpty(lblDropDownText.Text))
        {
            cls_BL.pickfilter = "B";
        }
        else
        {
            cls_BL.pickfilter = lblDropDownText.Text;
        }


        DataSet dst = sm.BirthdayList(cls_BL);

        if (dst.Tables[0].Rows.Count != 0)
        {

            // Uses no row filter and sorts by the stored ViewState expression.
            DataView dv = new DataView(dst.Tables[0],
                    "",
                     viewstoredsortorder(),
                    DataViewRowState.CurrentRows);

            dlBirthday.DataSource = dv;
            dlBirthday.DataBind();
        }
        else
        {
            dlBirthday.DataSource = null;
            dlBirthday.DataBind();
        }
    }

    #region Sorting
    private string viewstoredsortorder()
    {
        return ViewState["s"].ToString();
    }
    private void Setsortorder(string sortby)
    {
        // Flips between the two stored expressions: Up becomes Down, and anything else becomes Up.
        if (viewstoredsortorder() == SettingsData.SortExpression_Up)
        {
            ViewState["s"] = SettingsData.SortExpression_Down;
        }
        else
        {
            ViewState["s"] = SettingsData.SortExpression_Up;
        }
    }

    #endregion

    #region Filtering data by Alphabet
    public string FilterExpression = String.Empty;
    public void MyCommand(object sender, EventArgs e)
    {

        LinkButton cmd = (LinkButton)sender;

        char[] delimiter = { ' ' };
        // Example: a button with text "A names" gives "A", so the filter is "EmpName LIKE 'A%'".
        string[] textparse = cmd.Text.Split(delimiter);

        string cmdtext = textparse[0];
        FilterExpression = String.Format("EmpName LIKE '{0}%'", cmdtext);
    }
    #endregion
    protected void drpFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Sets the label first, because Fill_Data reads the filter from it.
        lblDropDownText.Text = drpFilter.SelectedItem.Value;
        Fill_Data();
    }
    private static void DisableControls(Control parent)
    {
        foreach (Control ctl in parent.Controls)
        {
            // Matching controls are hidden without recursing, since hiding a parent also hides its
            // children.
            if (ctl is Button || ctl is DropDownList || ctl is GridView || ctl is UpdatePanel || ctl is HtmlTable || ctl is LinkButton)
            {
                ctl.Visible = false;

            }
            else
            {
                // recursive call to catch all controls 
                DisableControls(ctl);
            }
        }
    }
}
