/*
 * Fills the page's leave-type drop-down and per-category labels from a cached attendance-type
 * table, and returns an employee's leave history as XML through a static page method.
 * GetUserLeaveType takes the table from ViewState. On first use it loads the table through
 * DailyAttendance with the session's provider value and caches it in ViewState, so later postbacks
 * skip that load. Each call handles one category code: it adds the matching user-facing names to
 * the drop-down and to that category's label, then saves the name lists to ViewState.
 * GetPastLeaveList touches no page or view state, so client script can call it without a postback.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using System.Web.Services;
using SpineAttendance;
using SpineWorkFlow;
using HRLeave;
using SpineEssData;
using BridaFen;
using SpineUserSetup;
using System.Data.SqlClient;

public partial class EmpLeaveApp : System.Web.UI.Page
{
    /// <summary>
    /// Shows the attendance types whose SpineType equals mSpineType. It reads the shared dv view,
    /// which is left unfiltered on exit so the next call can apply its own filter. Callers usually
    /// invoke it once per category code, and each call appends to the drop-down and labels rather
    /// than replacing them.
    /// </summary>
    public void GetUserLeaveType(string mSpineType)
    {
        DataTable dtBind = new DataTable();
        // ViewState keeps the full table between postbacks, so the attendance source is queried
        // only when the page has not cached it yet.
        if (ViewState["AttenType"] != null)
            dv.Table = (DataTable)ViewState["AttenType"];
        else
        {
            objAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            // Only the first table of the returned DataSet is used.
            dv.Table = objAtten.FillAttenType(false).Tables[0];
            ViewState["AttenType"] = dv.Table;
        }

        // This tests the row count before filtering. If the table has rows but none match the
        // code, the loop does nothing but the name lists are still written to ViewState.
        if (dv.Count > 0)
        {
            // The filter uses the caller's code before the remapping inside the loop. So "OD" and
            // "CO-" rows are matched by their own code, while their display and item values use
            // the remapped code.
            dv.RowFilter = "SpineType='" + mSpineType + "'";
            dv.RowStateFilter = DataViewRowState.CurrentRows;
            for (int ij = 0; ij <= dv.Count - 1; ij++)
            {
                // After "OD" becomes empty, no label branch below matches, so OD types go only
                // into the drop-down, with an empty item value. Because mSpineType itself is
                // changed, later iterations already see the remapped value.
                if (mSpineType == "OD")
                    mSpineType = "";
                // "CO-" rows are treated as "CO", so they get item value "CO" and are written to
                // lblCO.
                if (mSpineType == "CO-")
                    mSpineType = "CO";
                // The item value is the category code, not the row's own type. All items added by
                // one call share the same value.
                dpUDLeaveType.Items.Add(new ListItem(Convert.ToString(dv[ij]["UserAttenType"]), mSpineType));
                AttenTypeListUsrType.Add(Convert.ToString(dv[ij]["UserAttenType"]));
                // In each branch below, the first else belongs to the description check and the
                // second else to the Contains check. If the name is not in the label yet, it is
                // appended after a "/", with its description when hdnShowLeavedesc is "Y". For
                // example, an empty label and name "Casual" give "/Casual". Contains is a
                // substring test, so a name that is part of text already in the label counts as
                // present.
                if (mSpineType == "CL")
                {
                    if (!lblCL.Text.Contains(Convert.ToString(dv[ij]["UserAttenType"])))
                        if (hdnShowLeavedesc.Value == "Y")
                            lblCL.Text = lblCL.Text + "/" + dv[ij]["UserAttenType"] + "</br><b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                        else
                            lblCL.Text = lblCL.Text + "/" + dv[ij]["UserAttenType"];
                    else
                    {
                        // If the name is already present and descriptions are on, the whole label
                        // is replaced by this one name and its description. This form has no "/"
                        // and no line break, and any other names in the label are lost.
                        if (hdnShowLeavedesc.Value == "Y")
                            lblCL.Text = dv[ij]["UserAttenType"] + "<b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                    }
                }
                else if (mSpineType == "PL")
                {
                    if (!lblPL.Text.Contains(Convert.ToString(dv[ij]["UserAttenType"])))
                        if (hdnShowLeavedesc.Value == "Y")
                            lblPL.Text = lblPL.Text + "/" + dv[ij]["UserAttenType"] + "</br><b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                        else
                            lblPL.Text = lblPL.Text + "/" + dv[ij]["UserAttenType"];
                    else
                    {
                        if (hdnShowLeavedesc.Value == "Y")
                            lblPL.Text = dv[ij]["UserAttenType"] + "<b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                    }
                }
                else if (mSpineType == "SL")
                {
                    // Same append-or-replace rule as the CL branch, applied to lblSL.
                    if (!lblSL.Text.Contains(Convert.ToString(dv[ij]["UserAttenType"])))
                        if (hdnShowLeavedesc.Value == "Y")
                            lblSL.Text = lblSL.Text + "/" + dv[ij]["UserAttenType"] + "</br><b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                        else
                            lblSL.Text = lblSL.Text + "/" + dv[ij]["UserAttenType"];
                    else
                    {
                        if (hdnShowLeavedesc.Value == "Y")
                            lblSL.Text = dv[ij]["UserAttenType"] + "<b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                    }
                }
                else if (mSpineType == "OL")
                {
                    if (!lblOL.Text.Contains(Convert.ToString(dv[ij]["UserAttenType"])))
                        if (hdnShowLeavedesc.Value == "Y")
                            lblOL.Text = lblOL.Text + "/" + dv[ij]["UserAttenType"] + "</br><b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                        else
                            lblOL.Text = lblOL.Text + "/" + dv[ij]["UserAttenType"];
                    else
                    {
                        if (hdnShowLeavedesc.Value == "Y")
                            lblOL.Text = dv[ij]["UserAttenType"] + "<b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                    }
                }
                else if (mSpineType == "LWP")
                {
                    if (!lblLwp.Text.Contains(Convert.ToString(dv[ij]["UserAttenType"])))
                        if (hdnShowLeavedesc.Value == "Y")
                            lblLwp.Text = lblLwp.Text + "/" + dv[ij]["UserAttenType"] + "</br><b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                        else
                            lblLwp.Text = lblLwp.Text + "/" + dv[ij]["UserAttenType"];

                    else
                    {
                        if (hdnShowLeavedesc.Value == "Y")
                            lblLwp.Text = dv[ij]["UserAttenType"] + "<b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                    }
                }
                else if (mSpineType == "CO")
                {
                    // Also reached for "CO-" rows because of the remapping above.
                    if (!lblCO.Text.Contains(Convert.ToString(dv[ij]["UserAttenType"])))
                        if (hdnShowLeavedesc.Value == "Y")
                            lblCO.Text = lblCO.Text + "/" + dv[ij]["UserAttenType"] + "</br><b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                        else
                            lblCO.Text = lblCO.Text + "/" + dv[ij]["UserAttenType"];
                    else
                    {
                        if (hdnShowLeavedesc.Value == "Y")
                            lblCO.Text = dv[ij]["UserAttenType"] + "<b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                    }
                }
                else if (mSpineType == "L1")
                {
                    // L1 to L5 repeat the same rule, each on its own label.
                    if (!lblL1.Text.Contains(Convert.ToString(dv[ij]["UserAttenType"])))
                        if (hdnShowLeavedesc.Value == "Y")
                            lblL1.Text = lblL1.Text + "/" + dv[ij]["UserAttenType"] + "</br><b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                        else
                            lblL1.Text = lblL1.Text + "/" + dv[ij]["UserAttenType"];
                    else
                    {
                        if (hdnShowLeavedesc.Value == "Y")
                            lblL1.Text = dv[ij]["UserAttenType"] + "<b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                    }
                }
                else if (mSpineType == "L2")
                {
                    if (!lblL2.Text.Contains(Convert.ToString(dv[ij]["UserAttenType"])))
                        if (hdnShowLeavedesc.Value == "Y")
                            lblL2.Text = lblL2.Text + "/" + dv[ij]["UserAttenType"] + "</br><b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                        else
                            lblL2.Text = lblL2.Text + "/" + dv[ij]["UserAttenType"];
                    else
                    {
                        if (hdnShowLeavedesc.Value == "Y")
                            lblL2.Text = dv[ij]["UserAttenType"] + "<b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                    }
                }
                else if (mSpineType == "L3")
                {
                    if (!lblL3.Text.Contains(Convert.ToString(dv[ij]["UserAttenType"])))
                        if (hdnShowLeavedesc.Value == "Y")
                            lblL3.Text = lblL3.Text + "/" + dv[ij]["UserAttenType"] + "</br><b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                        else
                            lblL3.Text = lblL3.Text + "/" + dv[ij]["UserAttenType"];
                    else
                    {
                        if (hdnShowLeavedesc.Value == "Y")
                            lblL3.Text = dv[ij]["UserAttenType"] + "<b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                    }
                }
                else if (mSpineType == "L4")
                {
                    if (!lblL4.Text.Contains(Convert.ToString(dv[ij]["UserAttenType"])))
                        if (hdnShowLeavedesc.Value == "Y")
                            lblL4.Text = lblL4.Text + "/" + dv[ij]["UserAttenType"] + "</br><b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                        else
                            lblL4.Text = lblL4.Text + "/" + dv[ij]["UserAttenType"];
                    else
                    {
                        if (hdnShowLeavedesc.Value == "Y")
                            lblL4.Text = dv[ij]["UserAttenType"] + "<b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                    }
                }
                else if (mSpineType == "L5")
                {
                    if (!lblL5.Text.Contains(Convert.ToString(dv[ij]["UserAttenType"])))
                        if (hdnShowLeavedesc.Value == "Y")
                            lblL5.Text = lblL5.Text + "/" + dv[ij]["UserAttenType"] + "</br><b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                        else
                            lblL5.Text = lblL5.Text + "/" + dv[ij]["UserAttenType"];
                    else
                    {
                        if (hdnShowLeavedesc.Value == "Y")
                            lblL5.Text = dv[ij]["UserAttenType"] + "<b style='font-size: 10px;'> (" + GetLeaveDesc(Convert.ToString(dv[ij]["UserAttenType"]), Convert.ToString(dv[ij]["SpineType"])) + ") </b>";
                    }
                }
            }
            // AttenTypeListSpType is not changed in this method. It is saved as the caller left
            // it, next to the user-type names collected here.
            ViewState["AttenTypeListSpType"] = AttenTypeListSpType;
            ViewState["AttenTypeListUsrType"] = AttenTypeListUsrType;
            // Clearing the row filter lets the next call, or other code using dv, see every row
            // again. RowStateFilter stays at CurrentRows.
            dv.RowFilter = null;
        }
    }
    /// <summary>
    /// A static page method called from client script. It has no access to the page's controls or
    /// ViewState and gets everything it needs from mEmpCode.
    /// </summary>
    [WebMethod]
    public static string GetPastLeaveList(string mEmpCode)
    {
        HRLeave.EmpLeaveApp ClsPLAppli = new HRLeave.EmpLeaveApp();
        DataView dvData = new DataView();
        SqlDataSource pLeaveDS = new SqlDataSource();
        DataSet ds = new DataSet();
        // Convert.ToInt32 turns null into 0 and throws FormatException on text that is not an
        // integer, so the caller must pass a numeric employee code.
        ClsPLAppli.EmpCode = Convert.ToInt32(mEmpCode);
        // GetEmpSql fills the SqlDataSource by reference with the "History" query for this
        // employee.
        ClsPLAppli.GetEmpSql(ref pLeaveDS, "History", "---", "", false);
        if (pLeaveDS != null)
        {
            // The cast to DataView works when the data source is in its default DataSet mode,
            // where Select returns a DataView.
            dvData = (DataView)pLeaveDS.Select(DataSourceSelectArguments.Empty);
            // ToTable copies the view's rows into a new table named "LeaveTrans", so each row
            // appears as a LeaveTrans element in the XML.
            ds.Tables.Add(dvData.ToTable("LeaveTrans"));
            // GetXml wraps the rows in the DataSet's default root element and writes no schema.
            // The client gets plain XML text.
            return ds.GetXml();
        }
        else
            return "";
    }
}
