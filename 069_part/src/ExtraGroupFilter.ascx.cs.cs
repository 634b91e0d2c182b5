/*
 * Builds an extra SQL filter fragment from up to three group/value dropdown pairs joined by two
 * operator dropdowns. On the first request Page_Load fills the three group lists for the provider
 * held in session, and each group's change handler refills its paired value list for the chosen
 * group. A caller then runs GetMultiGroupCondition. On any gap in the selections it writes a
 * message to ErrMsg and returns an empty string; otherwise it returns the fragment and sets
 * IsValid. ClearSelection puts all eight lists back on their placeholder.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BridaFen;

public partial class ExtraGroupFilter : System.Web.UI.UserControl
{

    /// <summary>
    /// Set to true only by a GetMultiGroupCondition call that reaches its end; every early return
    /// leaves it as it was.
    /// </summary>
    public bool IsValid = false;
    /// <summary>
    /// Holds the message from the last failed check in GetMultiGroupCondition; a successful call
    /// does not reset it.
    /// </summary>
    public string ErrMsg = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            DataTable ds = new DataTable();

            // One table of groups, fetched for the session's provider value, feeds all three group
            // lists; setupValue is shown and mSetupType becomes the value later appended to the
            // column name.
            ds = SearchData.MultiGroupMaster(Convert.ToString(Session["Provider"])).Tables[0];
            dpMultiGroup1.Items.Clear();
            dpMultiGroup1.DataTextField = "setupValue";
            dpMultiGroup1.DataValueField = "mSetupType";
            dpMultiGroup1.DataSource = ds;
            dpMultiGroup1.DataBind();
            // The placeholder is inserted after DataBind because binding replaces the items; its
            // text and value are both "--select--", which is what the checks and ClearSelection
            // compare against.
            dpMultiGroup1.Items.Insert(0, "--select--");

            dpMultiGroup2.Items.Clear();
            dpMultiGroup2.DataTextField = "setupValue";
            dpMultiGroup2.DataValueField = "mSetupType";
            dpMultiGroup2.DataSource = ds;
            dpMultiGroup2.DataBind();
            dpMultiGroup2.Items.Insert(0, "--select--");

            dpMultiGroup3.Items.Clear();
            dpMultiGroup3.DataTextField = "setupValue";
            dpMultiGroup3.DataValueField = "mSetupType";
            dpMultiGroup3.DataSource = ds;
            dpMultiGroup3.DataBind();
            dpMultiGroup3.Items.Insert(0, "--select--");

            // The value lists hold only the placeholder until their group is chosen; on postbacks
            // the items come back from view state, so this block runs once.
            dpMultiGroupVal1.Items.Insert(0, "--select--");
            dpMultiGroupVal2.Items.Insert(0, "--select--");
            dpMultiGroupVal3.Items.Insert(0, "--select--");
        }
    }

    protected void dpMultiGroup1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (dpMultiGroup1.SelectedItem != null)
        {
            dpMultiGroupVal1.Items.Clear();
            dpMultiGroupVal1.DataTextField = "GroupMultiName";
            dpMultiGroupVal1.DataValueField = "GroupMultiId";
            // Clearing first drops the values of any group chosen before, so the value list
            // matches the current group; choosing the placeholder group also reaches this call,
            // with "--select--" as the group argument.
            dpMultiGroupVal1.DataSource = SearchData.MultiGroupMasterValueList(Convert.ToString(Session["Provider"]), dpMultiGroup1.SelectedValue);
            dpMultiGroupVal1.DataBind();
            dpMultiGroupVal1.Items.Insert(0, "--select--");
        }
    }

    protected void dpMultiGroup2_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (dpMultiGroup2.SelectedItem != null)
        {
            dpMultiGroupVal2.Items.Clear();
            dpMultiGroupVal2.DataTextField = "GroupMultiName";
            dpMultiGroupVal2.DataValueField = "GroupMultiId";
            dpMultiGroupVal2.DataSource = SearchData.MultiGroupMasterValueList(Convert.ToString(Session["Provider"]), dpMultiGroup2.SelectedValue);
            dpMultiGroupVal2.DataBind();
            dpMultiGroupVal2.Items.Insert(0, "--select--");
        }
    }

    protected void dpMultiGroup3_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (dpMultiGroup3.SelectedItem != null)
        {
            dpMultiGroupVal3.Items.Clear();
            dpMultiGroupVal3.DataTextField = "GroupMultiName";
            dpMultiGroupVal3.DataValueField = "GroupMultiId";
            dpMultiGroupVal3.DataSource = SearchData.MultiGroupMasterValueList(Convert.ToString(Session["Provider"]), dpMultiGroup3.SelectedValue);
            dpMultiGroupVal3.DataBind();
            dpMultiGroupVal3.Items.Insert(0, "--select--");
        }
    }

    /// <summary>
    /// Returns a fragment starting with " AND ", or an empty string both when nothing is selected
    /// and when a check fails; callers tell these apart by IsValid and ErrMsg. Example: group value
    /// 1 with value 5, operator OR, group value 2 with value 7 and no second operator gives " AND
    /// (empinfo.Group1=5 OR empinfo.Group2=7)".
    /// </summary>
    public string GetMultiGroupCondition()
    {
        StringBuilder ssql = new StringBuilder();

        // An operator joins two rows, so choosing operator 1 needs rows 1 and 2 fully set, and
        // operator 2 below needs rows 2 and 3.
        if (dpOperation1.Text != "--select--")
        {
            if (dpMultiGroup1.SelectedItem.Text == "--select--" || dpMultiGroupVal1.SelectedItem.Text == "--select--")
            {
                ErrMsg = "Please select Multi group 1 first.";
                return "";
            }

            if (dpMultiGroup2.SelectedItem.Text == "--select--" || dpMultiGroupVal2.SelectedItem.Text == "--select--")
            {
                ErrMsg = "Please select Multi group 2.";
                return "";
            }
        }

        if (dpOperation2.Text != "--select--")
        {
            if (dpMultiGroup2.SelectedItem.Text == "--select--" || dpMultiGroupVal2.SelectedItem.Text == "--select--")
            {
                ErrMsg = "Please select Multi group 2 first.";
                return "";
            }

            if (dpMultiGroup3.SelectedItem.Text == "--select--" || dpMultiGroupVal3.SelectedItem.Text == "--select--")
            {
                ErrMsg = "Please select Multi group 3.";
                return "";
            }
        }


        //Dropdown1
        if (dpMultiGroup1.SelectedItem.Text != "--select--")
        {
            // A group chosen without a value is rejected even when no operator refers to its row.
            if (dpMultiGroupVal1.SelectedItem.Text == "--select--")
            {
                ErrMsg = "Please select the value for Multi group1.";
                return "";
            }
        }
        //Dropdown2
        if (dpMultiGroup2.SelectedItem.Text != "--select--")
        {
            if (dpMultiGroupVal2.SelectedItem.Text == "--select--")
            {
                ErrMsg = "Please select the value for Multi group2.";
                return "";
            }
        }
        //Dropdown3
        if (dpMultiGroup3.SelectedItem.Text != "--select--")
        {
            if (dpMultiGroupVal3.SelectedItem.Text == "--select--")
            {
                ErrMsg = "Please select the value for Multi group3.";
                return "";
            }
        }

        //condition1
        if (!(dpMultiGroup1.SelectedItem.Text == "--select--" || dpMultiGroupVal1.SelectedItem.Text == "--select--"))
        {
            // The group and value are written straight into the SQL text, so each must consist
            // only of letters, digits or underscores before anything is appended.
            if (!IsSafeSqlToken(dpMultiGroup1.SelectedValue) || !IsSafeSqlToken(dpMultiGroupVal1.SelectedValue))
            {
                ErrMsg = "Invalid condition selection.";
                return "";
            }

            ssql.Append(" AND ");
            // With OR, the parenthesis opened here is closed after row 2, so the OR pair is
            // grouped apart from the leading AND.
            if (dpOperation1.Text == "OR")
            {
                ssql.Append("(");
            }
            ssql.Append("empinfo.Group");
            ssql.Append(dpMultiGroup1.SelectedValue);
            ssql.Append("=");
            ssql.Append(dpMultiGroupVal1.SelectedValue);

            // The selected operator text is written as is between row 1 and row 2, padded by
            // spaces.
            if (dpOperation1.Text != "--select--")
            {
                ssql.Append(" ");
                ssql.Append(dpOperation1.Text);
                ssql.Append(" ");
            }
        }


        //condition2
        if (!(dpMultiGroup2.SelectedItem.Text == "--select--" || dpMultiGroupVal2.SelectedItem.Text == "--select--"))
        {
            // Row 2 can only follow row 1 through operator 1, so a row 2 without it is refused;
            // with the earlier checks, row 2 never appears without row 1.
            if (dpOperation1.Text == "--select--")
            {
                ErrMsg = "Invalid condition selection.";
                return "";
            }

            if (!IsSafeSqlToken(dpMultiGroup2.SelectedValue) || !IsSafeSqlToken(dpMultiGroupVal2.SelectedValue))
            {
                ErrMsg = "Invalid condition selection.";
                return "";
            }

            // Opens the group for an OR between rows 2 and 3, which is closed after row 3.
            if (dpOperation2.Text == "OR")
            {
                ssql.Append("(");
            }
            ssql.Append("empinfo.Group");
            ssql.Append(dpMultiGroup2.SelectedValue);
            ssql.Append("=");
            ssql.Append(dpMultiGroupVal2.SelectedValue);

            // Closes the parenthesis row 1 opened, before operator 2 is written, so the two
            // parenthesised groups never nest.
            if (dpOperation1.Text == "OR")
            {
                ssql.Append(")");
            }

            if (dpOperation2.Text != "--select--")
            {
                ssql.Append(" ");
                ssql.Append(dpOperation2.Text);
                ssql.Append(" ");
            }
        }


        //condition3
        if (!(dpMultiGroup3.SelectedItem.Text == "--select--" || dpMultiGroupVal3.SelectedItem.Text == "--select--"))
        {
            // Same rule as row 2: row 3 needs operator 2 to join it to row 2.
            if (dpOperation2.Text == "--select--")
            {
                ErrMsg = "Invalid condition selection.";
                return "";
            }

            if (!IsSafeSqlToken(dpMultiGroup3.SelectedValue) || !IsSafeSqlToken(dpMultiGroupVal3.SelectedValue))
            {
                ErrMsg = "Invalid condition selection.";
                return "";
            }

            // No opening parenthesis or trailing operator here, since row 3 is the last row.
            ssql.Append("empinfo.Group");
            ssql.Append(dpMultiGroup3.SelectedValue);
            ssql.Append("=");
            ssql.Append(dpMultiGroupVal3.SelectedValue);

            if (dpOperation2.Text == "OR")
            {
                ssql.Append(")");
            }
        }


        // Reached only after every check passes, including when no row is set and the result is
        // empty.
        IsValid = true;
        return ssql.ToString();
    }

    /// <summary>
    /// Accepts only letters, digits and underscores; char.IsLetterOrDigit also admits non-ASCII
    /// letters and digits.
    /// </summary>
    private static bool IsSafeSqlToken(string value)
    {
        // A null value is treated as empty, and an empty string passes because the loop has
        // nothing to reject.
        foreach (char c in value ?? "")
        {
            if (!char.IsLetterOrDigit(c) && c != '_')
            {
                return false;
            }
        }
        return true;
    }

    public void ClearSelection()
    {
        // Setting Text selects the item whose value equals the placeholder; the value lists keep
        // their bound items, only the selection changes.
        dpMultiGroup1.Text = "--select--";
        dpMultiGroup2.Text = "--select--";
        dpMultiGroup3.Text = "--select--";
        dpMultiGroupVal1.Text = "--select--";
        dpMultiGroupVal2.Text = "--select--";
        dpMultiGroupVal3.Text = "--select--";
        dpOperation1.Text = "--select--";
        dpOperation2.Text = "--select--";
    }
}
