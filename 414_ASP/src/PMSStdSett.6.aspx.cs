/*
 * Code-behind for a settings page with two features. The first saves a 9-box grid setup as
 * key/value rows, and records each field in a ViewState log table along the way. The second
 * manages rating slabs (from/to ranges with a legend) through a grid, a two-view MultiView and a
 * menu. On a 9-box save, the handler builds the rows, hands them to
 * PayslipUserSetUp.SaveUserSetup, then passes the ViewState log table to saveSettingsLog and
 * refills the form. For slabs, hdnratingid carries the id of the row being edited ("0" when none),
 * and view 0 is the entry form while view 1 is the grid. The objUserSetUp field is recreated from
 * the session "Provider" value in most handlers rather than kept between requests.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using SpineCommon;
using System.Data.SqlClient;
using HRUserSetup;
using SpineEssData;
using Microsoft.VisualBasic;

public partial class PMSStdSett : System.Web.UI.Page
{
    /// <summary>
    /// Returns a three-column table with one row per 9-box setting, 50 rows in all. That is 3
    /// general rows, 3 per column and per row band (18), 3 per box (27) and 2 axis labels.
    /// SetupType holds the key, SetupValue the control's value, and DisplayValue the constant group
    /// name also passed to SaveUserSetup. Each value is also handed to SettingsLog.InsertUpdateDt
    /// together with a separate log table, which is kept in ViewState.
    /// </summary>
    private DataTable CreateWebTableFor9Box()
    {
        DataTable table = new DataTable();

        // On the first save in a page's life the ViewState slot is empty, so the log calls work on
        // a fresh empty table instead.
        if (ViewState["dtPMS_9BoxSetUp"] != null)
        {
            table = (DataTable)ViewState["dtPMS_9BoxSetUp"];
        }

        DataTable dt = new DataTable("WebSetUp");
        DataRow dr = null;

        // The table is new, so clearing its columns has no effect; the three columns added next
        // are the whole schema each row uses.
        dt.Columns.Clear();
        dt.Columns.Add("SetupType");
        dt.Columns.Add("SetupValue");
        dt.Columns.Add("DisplayValue");

        dr = dt.NewRow();
        dr["SetupType"] = "Generate9BoxSetUp";
        // The stored value is "Y" or "N", while the log call below gets "checked" or "unchecked"
        // for the same state.
        dr["SetupValue"] = this.chkGenerate9BoxSetUp.Checked ? "Y" : "N";
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        // Unlike the other rows, this log entry uses the checkbox's own Text as its label rather
        // than the fixed key name.
        SettingsLog.InsertUpdateDt(table, this.chkGenerate9BoxSetUp.Text, this.chkGenerate9BoxSetUp.ClientID, this.chkGenerate9BoxSetUp.Checked ? "checked" : "unchecked", "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Xaxis";
        // The dropdown value goes into the table untrimmed, while the log call receives its
        // trimmed form.
        dr["SetupValue"] = this.ddlXaxis.SelectedValue;
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Xaxis", this.ddlXaxis.ClientID, this.ddlXaxis.SelectedValue.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Yaxis";
        dr["SetupValue"] = this.ddlYaxis.SelectedValue;
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Yaxis", this.ddlYaxis.ClientID, this.ddlYaxis.SelectedValue.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Col1Range1";
        // Text boxes are trimmed before storing, so a field holding only spaces is saved as an
        // empty string; nothing here checks that range fields are numeric.
        dr["SetupValue"] = this.txtCol1Range1.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Col1Range1", this.txtCol1Range1.ClientID, this.txtCol1Range1.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Col1Range2";
        dr["SetupValue"] = this.txtCol1Range2.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Col1Range2", this.txtCol1Range2.ClientID, this.txtCol1Range2.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Col1Title";
        dr["SetupValue"] = this.txtCol1Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Col1Title", this.txtCol1Title.ClientID, this.txtCol1Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Col2Range1";
        dr["SetupValue"] = this.txtCol2Range1.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Col2Range1", this.txtCol2Range1.ClientID, this.txtCol2Range1.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Col2Range2";
        dr["SetupValue"] = this.txtCol2Range2.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Col2Range2", this.txtCol2Range2.ClientID, this.txtCol2Range2.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Col2Title";
        dr["SetupValue"] = this.txtCol2Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Col2Title", this.txtCol2Title.ClientID, this.txtCol2Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Col3Range1";
        dr["SetupValue"] = this.txtCol3Range1.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Col3Range1", this.txtCol3Range1.ClientID, this.txtCol3Range1.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Col3Range2";
        dr["SetupValue"] = this.txtCol3Range2.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Col3Range2", this.txtCol3Range2.ClientID, this.txtCol3Range2.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Col3Title";
        dr["SetupValue"] = this.txtCol3Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Col3Title", this.txtCol3Title.ClientID, this.txtCol3Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Row1Range1";
        dr["SetupValue"] = this.txtRow1Range1.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Row1Range1", this.txtRow1Range1.ClientID, this.txtRow1Range1.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Row1Range2";
        dr["SetupValue"] = this.txtRow1Range2.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Row1Range2", this.txtRow1Range2.ClientID, this.txtRow1Range2.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Row1Title";
        dr["SetupValue"] = this.txtRow1Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Row1Title", this.txtRow1Title.ClientID, this.txtRow1Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Row2Range1";
        dr["SetupValue"] = this.txtRow2Range1.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Row2Range1", this.txtRow2Range1.ClientID, this.txtRow2Range1.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Row2Range2";
        dr["SetupValue"] = this.txtRow2Range2.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Row2Range2", this.txtRow2Range2.ClientID, this.txtRow2Range2.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Row2Title";
        dr["SetupValue"] = this.txtRow2Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Row2Title", this.txtRow2Title.ClientID, this.txtRow2Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Row3Range1";
        dr["SetupValue"] = this.txtRow3Range1.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Row3Range1", this.txtRow3Range1.ClientID, this.txtRow3Range1.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Row3Range2";
        dr["SetupValue"] = this.txtRow3Range2.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Row3Range2", this.txtRow3Range2.ClientID, this.txtRow3Range2.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Row3Title";
        dr["SetupValue"] = this.txtRow3Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Row3Title", this.txtRow3Title.ClientID, this.txtRow3Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        // The box settings follow one pattern for boxes 1 to 9: a title, a description and a
        // color, each read from its own text box.
        dr["SetupType"] = "Box1Title";
        dr["SetupValue"] = this.txtBox1Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box1Title", this.txtBox1Title.ClientID, this.txtBox1Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box1Desc";
        dr["SetupValue"] = this.txtBox1Desc.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box1Desc", this.txtBox1Desc.ClientID, this.txtBox1Desc.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box1Color";
        dr["SetupValue"] = this.txtBox1Color.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box1Color", this.txtBox1Color.ClientID, this.txtBox1Color.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box2Title";
        dr["SetupValue"] = this.txtBox2Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box2Title", this.txtBox2Title.ClientID, this.txtBox2Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box2Desc";
        dr["SetupValue"] = this.txtBox2Desc.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box2Desc", this.txtBox2Desc.ClientID, this.txtBox2Desc.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box2Color";
        dr["SetupValue"] = this.txtBox2Color.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box2Color", this.txtBox2Color.ClientID, this.txtBox2Color.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box3Title";
        dr["SetupValue"] = this.txtBox3Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box3Title", this.txtBox3Title.ClientID, this.txtBox3Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box3Desc";
        dr["SetupValue"] = this.txtBox3Desc.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box3Desc", this.txtBox3Desc.ClientID, this.txtBox3Desc.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box3Color";
        dr["SetupValue"] = this.txtBox3Color.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box3Color", this.txtBox3Color.ClientID, this.txtBox3Color.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box4Title";
        dr["SetupValue"] = this.txtBox4Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box4Title", this.txtBox4Title.ClientID, this.txtBox4Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box4Desc";
        dr["SetupValue"] = this.txtBox4Desc.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box4Desc", this.txtBox4Desc.ClientID, this.txtBox4Desc.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box4Color";
        dr["SetupValue"] = this.txtBox4Color.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box4Color", this.txtBox4Color.ClientID, this.txtBox4Color.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box5Title";
        dr["SetupValue"] = this.txtBox5Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box5Title", this.txtBox5Title.ClientID, this.txtBox5Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box5Desc";
        dr["SetupValue"] = this.txtBox5Desc.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box5Desc", this.txtBox5Desc.ClientID, this.txtBox5Desc.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box5Color";
        dr["SetupValue"] = this.txtBox5Color.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box5Color", this.txtBox5Color.ClientID, this.txtBox5Color.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box6Title";
        dr["SetupValue"] = this.txtBox6Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box6Title", this.txtBox6Title.ClientID, this.txtBox6Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box6Desc";
        dr["SetupValue"] = this.txtBox6Desc.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box6Desc", this.txtBox6Desc.ClientID, this.txtBox6Desc.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box6Color";
        dr["SetupValue"] = this.txtBox6Color.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box6Color", this.txtBox6Color.ClientID, this.txtBox6Color.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box7Title";
        dr["SetupValue"] = this.txtBox7Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box7Title", this.txtBox7Title.ClientID, this.txtBox7Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box7Desc";
        dr["SetupValue"] = this.txtBox7Desc.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box7Desc", this.txtBox7Desc.ClientID, this.txtBox7Desc.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box7Color";
        dr["SetupValue"] = this.txtBox7Color.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box7Color", this.txtBox7Color.ClientID, this.txtBox7Color.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box8Title";
        dr["SetupValue"] = this.txtBox8Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box8Title", this.txtBox8Title.ClientID, this.txtBox8Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box8Desc";
        dr["SetupValue"] = this.txtBox8Desc.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box8Desc", this.txtBox8Desc.ClientID, this.txtBox8Desc.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box8Color";
        dr["SetupValue"] = this.txtBox8Color.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box8Color", this.txtBox8Color.ClientID, this.txtBox8Color.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box9Title";
        dr["SetupValue"] = this.txtBox9Title.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box9Title", this.txtBox9Title.ClientID, this.txtBox9Title.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box9Desc";
        dr["SetupValue"] = this.txtBox9Desc.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box9Desc", this.txtBox9Desc.ClientID, this.txtBox9Desc.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "Box9Color";
        dr["SetupValue"] = this.txtBox9Color.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "Box9Color", this.txtBox9Color.ClientID, this.txtBox9Color.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "LabelXTitle";
        dr["SetupValue"] = this.txtLabelXTitle.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "LabelXTitle", this.txtLabelXTitle.ClientID, this.txtLabelXTitle.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "LabelYTitle";
        dr["SetupValue"] = this.txtLabelYTitle.Text.Trim();
        dr["DisplayValue"] = "PMS9BoxSett";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(table, "LabelYTitle", this.txtLabelYTitle.ClientID, this.txtLabelYTitle.Text.Trim(), "U", "2");

        // Writing the log table back is what lets btn9BoxSave_Click read the updated entries from
        // ViewState after the save.
        ViewState["dtPMS_9BoxSetUp"] = table;
        return dt;
    }

    /// <summary>
    /// Saves the 9-box settings and, only on success, writes the collected log entries and reloads
    /// the form from storage.
    /// </summary>
    protected void btn9BoxSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Convert.ToString turns a missing session value into an empty string rather than
            // null, so the constructor always gets a string.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            // CreateWebTableFor9Box runs inside this condition, so ViewState already holds the
            // refreshed log table by the time it is read below.
            if (objUserSetUp.SaveUserSetup(CreateWebTableFor9Box(), "PMS9BoxSett"))
            {
                if (ViewState["dtPMS_9BoxSetUp"] != null)
                {
                    DataTable table = (DataTable)this.ViewState["dtPMS_9BoxSetUp"];
                    saveSettingsLog(table);
                }

                Message.ShowSuccess(this, "Record saved successfully", "Success");
                // Refilling after a successful save makes the form show what is now stored rather
                // than what was typed.
                fill9BoxSettings();
            }
            else
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception exc)
        {
            // The exception is kept in a static global before the redirect. Response.Redirect with
            // one argument ends the response at this point.
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Validates the slab entry in a fixed order: non-negative From, non-empty legend, To above
    /// From, no overlap with other rows, then a unique legend. Only after all of these does it save
    /// and return to the grid.
    /// </summary>
    protected void btnsaveRatingslab_Click(object sender, EventArgs e)
    {
        try
        {
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            // Convert.ToDecimal throws on empty or non-numeric text. The exception lands in the
            // catch below and sends the user to the error page instead of showing a message.
            if (Convert.ToDecimal(txtFromRating.Text) < 0)
            {
                Message.ShowError_UP(this, "From Rating negative value not allowed!!!", "Error");
                return;
            }
            // The legend is required; an empty box stops the save before any range checks against
            // the grid.
            if (Convert.ToString(txtLegend.Text ?? "") == "")
            {
                Message.ShowError_UP(this, "Please Enter Rating...!!!", "Error");
                return;
            }
            // To must be strictly greater: From 2.00 with To 2.00 is rejected, and so is From 3
            // with To 1.
            if (Convert.ToDecimal(txtToRating.Text) <= Convert.ToDecimal(txtFromRating.Text))
            {
                Message.ShowError_UP(this, "To Rating Should Be Greater Than From Rating", "Error");
                return;
            }

            //check overlap
            if (Grvslab.Rows.Count > 0)
            {
                // The overlap and legend checks compare against the rows currently bound in
                // Grvslab, not against a fresh read from storage.
                for (int k = 0; k < Grvslab.Rows.Count; k++)
                {
                    // Cell 2 holds the slab id, hidden in Grvslab_RowDataBound; cells 3 and 4 hold
                    // the range and cell 6 the legend.
                    string para = Convert.ToString(Grvslab.Rows[k].Cells[2].Text);
                    // Adding 0 to the cell text concatenates the digit "0". For example "2.50"
                    // becomes "2.500", which Val reads as 2.5, and an empty cell becomes "0",
                    // which reads as 0.
                    double FromRating = Conversion.Val(Grvslab.Rows[k].Cells[3].Text + 0);
                    double ToRating = Conversion.Val(Grvslab.Rows[k].Cells[4].Text + 0);
                    string rtgval = Convert.ToString(Grvslab.Rows[k].Cells[6].Text);

                    // The row being edited is skipped so a slab is not reported as overlapping
                    // itself. A new entry has id 0 and is compared with every row.
                    if (Convert.ToInt32(para) != Convert.ToInt32(hdnratingid.Value))
                    {
                        // Bounds are inclusive. With an existing slab 1.00–2.00, a new From of
                        // 2.00 is rejected, so slabs cannot share an endpoint.
                        if ((Convert.ToDouble(txtFromRating.Text) >= FromRating) && (Convert.ToDouble(txtFromRating.Text) <= ToRating))
                        {
                            Message.ShowError_UP(this, "Improper Rating Range, Rating Range Already Exists", "Error");
                            return;
                        }
                        // Same inclusive test for the new To value, e.g. existing 3.00–4.00 and a
                        // new To of 3.00 is rejected.
                        if ((Convert.ToDouble(txtToRating.Text) >= FromRating) && (Convert.ToDouble(txtToRating.Text) <= ToRating))
                        {
                            Message.ShowError_UP(this, "Improper Rating Range, Rating Range Already Exists", "Error");
                            return;
                        }

                        // Catches a new range that swallows an existing one, such as a new 1–5
                        // around an existing 2–3, where neither endpoint falls inside it. With the
                        // two checks above, this covers every way two ranges can overlap.
                        if (Convert.ToDouble(txtFromRating.Text) <= FromRating && Convert.ToDouble(txtToRating.Text) >= ToRating)
                        {
                            Message.ShowError_UP(this, "Improper Rating Range, Rating Range Already Exists", "Error");
                            return;
                        }
                        // The legend comparison is an exact, case-sensitive string match against
                        // the grid cell text.
                        if (rtgval == Convert.ToString(txtLegend.Text))
                        {
                            Message.ShowError_UP(this, "Legend Already Exists...!!!", "Error");
                            return;
                        }

                    }
                }

            }


            objUserSetUp.FromRating = Convert.ToDecimal(txtFromRating.Text);
            objUserSetUp.ToRating = Convert.ToDecimal(txtToRating.Text);
            objUserSetUp.Remarks = txtRemark.Text;
            objUserSetUp.Rating = txtLegend.Text;
            // hdnratingid is either the id set by Grvslab_SelectedIndexChanged or "0" from
            // clearcontrol or a tab change.
            objUserSetUp.id = Convert.ToInt32(hdnratingid.Value);

            if (objUserSetUp.SaveRatingSlab())
            {
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                // After a successful save the grid is reloaded, the form is reset to a new entry,
                // and the page switches back to the grid view with the menu visible.
                fillGrid();
                clearcontrol();
                MultiView1.ActiveViewIndex = 1;
                Menu1.Visible = true;
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Resetting hdnratingid to "0" means the next save is treated as an entry with no id. The
    /// overlap loop in btnsaveRatingslab_Click then compares it against every row.
    /// </summary>
    public void clearcontrol()
    {
        hdnratingid.Value = "0";
        txtFromRating.Text = string.Empty;
        txtToRating.Text = string.Empty;
        txtRemark.Text = string.Empty;
        txtLegend.Text = string.Empty;
    }

    /// <summary>
    /// Loads all slabs into Grvslab. It passes id 0, whereas Grvslab_SelectedIndexChanged passes a
    /// specific id to read a single slab.
    /// </summary>
    public void fillGrid()
    {
        try
        {
            DataTable dtRatings = new DataTable();
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.id = 0;
            dtRatings = objUserSetUp.FillRatingslab();
            Grvslab.DataSource = dtRatings;
            Grvslab.DataBind();
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Deletes one slab whose id comes from the clicked LinkButton's CommandArgument. int.Parse
    /// throws on a non-integer argument, which ends in the error page. Unlike the menu delete, no
    /// success message is shown.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            int itemid = int.Parse(((LinkButton)sender).CommandArgument);

            objUserSetUp.DeleteRatingslab(itemid);
            fillGrid();
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnsavecardsetup_Click(object sender, EventArgs e)
    {
        try
        {
            // Card setup saving is done entirely by btnSave1_Click; this handler only adds the
            // error redirect around it.
            btnSave1_Click(sender, e);
        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// ActiveTabIndex is zero-based, so 6 is the seventh tab, which loads general settings. 5 is
    /// the sixth, the rating slab tab, which reloads the grid and resets the edit state.
    /// </summary>
    protected void TabContainer1_ActiveTabChanged(object sender, EventArgs e)
    {
        if (TabContainer1.ActiveTabIndex == 6)
        {
            this.fillGeneralSettings();
        }
        if (TabContainer1.ActiveTabIndex == 5)
        {
            // Page size is reapplied from General.GridPageSize on every visit to the tab before
            // the grid is bound.
            Grvslab.PageSize = General.GridPageSize;
            fillGrid();
            MultiView1.ActiveViewIndex = 1;
            // Leaving the tab and coming back discards any slab that was open for editing.
            hdnratingid.Value = "0";
        }
    }
    /// <summary>
    /// Hides the id column and shows the range cells with two decimals. Hiding cell 2 only stops it
    /// rendering; its Text stays on the server for the overlap check and the menu delete.
    /// </summary>
    protected void Grvslab_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[2].Visible = false;
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Convert.ToDecimal throws if the cell text is not numeric; a stored 2.5 is shown as
            // "2.50".
            e.Row.Cells[3].Text = string.Format("{0:0.00}", Convert.ToDecimal(e.Row.Cells[3].Text));
            e.Row.Cells[4].Text = string.Format("{0:0.00}", Convert.ToDecimal(e.Row.Cells[4].Text));
        }
    }
    /// <summary>
    /// Repeats the tab-change reload for whichever tab is active, so the postback button and a tab
    /// switch leave the page in the same state.
    /// </summary>
    protected void btnpostback_Click(object sender, EventArgs e)
    {
        if (TabContainer1.ActiveTabIndex == 6)
        {
            this.fillGeneralSettings();
        }
        if (TabContainer1.ActiveTabIndex == 5)
        {
            Grvslab.PageSize = General.GridPageSize;
            fillGrid();
            MultiView1.ActiveViewIndex = 1;
            hdnratingid.Value = "0";
        }
    }


    /// <summary>
    /// Menu items are matched by their trimmed display text, so renaming "Add New" or "Delete" in
    /// the markup silently disables that branch.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        int itemid = 0;
        objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));

        if (e.Item.Text.Trim() == "Add New")
        {
            // "Add New" switches to the entry form, hides the menu so it cannot be used mid-edit,
            // and clears the fields with id "0".
            MultiView1.ActiveViewIndex = 0;
            Menu1.Visible = false;
            clearcontrol();
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            try
            {
                for (int i = 0; i < Grvslab.Rows.Count; i++)
                {
                    // The cast assumes every grid row contains a "chkItem" checkbox; a row without
                    // one would cause a null reference when Checked is read.
                    CheckBox chk = (CheckBox)Grvslab.Rows[i].FindControl("chkItem");
                    if (chk.Checked)
                    {
                        // Ids come from the hidden cell 2, whose text survives even though
                        // Grvslab_RowDataBound stops it rendering.
                        itemid = Convert.ToInt32(Grvslab.Rows[i].Cells[2].Text);

                        objUserSetUp.DeleteRatingslab(itemid);
                        // The success message is issued once per deleted row. If nothing is
                        // checked, no message appears but the grid is still reloaded.
                        Message.ShowSuccess_UP(this, "Record deleted successfully", "Success");

                    }
                }

                fillGrid();
            }
            catch (Exception exc)
            {
                GlobalFunctions.gException = exc;
                // Passing false means the redirect does not end the response here, so the rest of
                // the request still runs after the redirect is set.
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }
    /// <summary>
    /// Cancel discards the form contents, resets the edit id and returns to the grid without
    /// saving.
    /// </summary>
    protected void btncancels_Click(object sender, EventArgs e)
    {
        fillGrid();
        clearcontrol();
        MultiView1.ActiveViewIndex = 1;
        Menu1.Visible = true;

    }

    /// <summary>
    /// Opens the selected slab for editing. The id from the hidden cell is kept in hdnratingid, and
    /// the slab is read back from storage rather than from the grid cells.
    /// </summary>
    protected void Grvslab_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            hdnratingid.Value = Grvslab.SelectedRow.Cells[2].Text;
            DataTable dtRatings = new DataTable();
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.id = Convert.ToInt32(hdnratingid.Value);
            dtRatings = objUserSetUp.FillRatingslab();
            if (dtRatings.Rows.Count > 0)
            {
                // Val converts the stored value to a double, then it is formatted to two decimals,
                // e.g. 1.5 becomes "1.50".
                txtFromRating.Text = Convert.ToString(string.Format("{0:0.00}", Conversion.Val(dtRatings.Rows[0]["FromRating"])));
                txtToRating.Text = Convert.ToString(string.Format("{0:0.00}", Conversion.Val(dtRatings.Rows[0]["ToRating"])));
                txtRemark.Text = Convert.ToString(dtRatings.Rows[0]["Remarks"]);
                txtLegend.Text = Convert.ToString(dtRatings.Rows[0]["Rating"]);
            }

            // The form view is shown even when no row came back. In that case hdnratingid holds
            // the selected id while the text boxes keep whatever values they had before.
            MultiView1.ActiveViewIndex = 0;
            Menu1.Visible = false;

        }
        catch (Exception exc)
        {
            GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
