/*
 * Builds the filter screen of an attendance muster report. On the first request it loads a
 * column-selection grid for the menu entry matching the request's path info, and fills each filter
 * list and date box from the company's business layer. Postback handlers reload the
 * attendance-type checklist when its group changes, and flip the IsSelected flag on tables kept in
 * view state. A helper builds a report menu item for each export format.
 */
using HR_Leaves;
using System;
using System.Data;
using System.Security.Cryptography;
using System.Web.UI.WebControls;

public partial class Atten_AttenMusterWithDetailsReport : System.Web.UI.Page
{
    /// <summary>
    /// Business object shared by the loaders and handlers below; each page instance gets its own.
    /// </summary>
    BL_Atten_Misc Obj_Misc = new BL_Atten_Misc();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request loads data; on postbacks the bound controls come back from view
        // state.
        if (!IsPostBack)
        {
            GetColumnsSelection();
            FillCombo();
        }
    }

    private void GetColumnsSelection()
    {
        try
        {
            DataTable DT_Menu;
            DataSet DS_Comman;
            DataOperations DOpr = new DataOperations();
            // Looks up the menu row whose code is the request's extra path, with a null path
            // treated as empty; doubling single quotes keeps the value inside the SQL string
            // literal.
            DT_Menu = DOpr.OprGetDT("Select * From SpineMenus Where code='" + (Request.PathInfo ?? "").Replace("'", "''") + "' ");
            if (DT_Menu != null)
            {
                if (DT_Menu.Rows.Count > 0)
                {
                    // Uses the first matching menu row's ID, so of several rows with the same code
                    // only one counts.
                    DS_Comman = Obj_Misc.GetCommanColumn(CommonCl.FillCompanyIndex(Session["CompId"]), Convert.ToInt32(DT_Menu.Rows[0]["ID"]));
                    if (DS_Comman != null)
                    {
                        if (DS_Comman.Tables.Count > 0)
                        {
                            dgvColumnsSelection.DataSource = DS_Comman.Tables[0];
                            dgvColumnsSelection.DataBind();
                            // Keeps the second result table in view state for later postbacks,
                            // beside the first table bound to the grid.
                            ViewState["MenuOptionIdItemRow"] = DS_Comman.Tables[1];
                            dgvColumnsSelection.Height = 1;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // On any failure the error is logged and only a generic warning shows in lblMessage;
            // the grid stays unbound.
            GC.Collect();
            CommonCl.ErrorLog(ex);
            lblMessage.Text = CommonCl.WarningMessage("--");
            lblMessage.Visible = true;
        }

    }

    private void FillCombo()
    {
        // Each list is filled only while it has no items, so a second call does not bind it again.
        if (ddlLoc.Items.Count == 0)
        {
            CommonCl.fillLocation(ddlLoc);
        }
        if (ddlVerticalDiv.Items.Count == 0)
        {
            DataSet objRootDs = new DataSet();
            objRootDs = Obj_Misc.getVerticalDive(CommonCl.FillCompanyIndex(Session["CompId"].ToString()));
            ddlVerticalDiv.DataSource = objRootDs.Tables[0];
            ddlVerticalDiv.DataTextField = "VDivision";
            ddlVerticalDiv.DataValueField = "ID";
            ddlVerticalDiv.DataBind();
        }

        if (ddlDepartment.Items.Count == 0)
        {
            DataSet ds = new DataSet();
            ds = Obj_Misc.getDepartments(CommonCl.FillCompanyIndex(Session["CompId"].ToString()));
            ddlDepartment.DataSource = ds.Tables[0];
            ddlDepartment.DataTextField = "Department";
            ddlDepartment.DataValueField = "ID";
            ddlDepartment.DataBind();
        }

        if (ddlGender.Items.Count == 0)
        {
            DataSet ds_gender = new DataSet();
            BL_HR_Common Obj_common = new BL_HR_Common();
            ds_gender = Obj_common.getgender(0, CommonCl.FillCompanyIndex(Session["CompId"].ToString()));
            ddlGender.DataSource = ds_gender.Tables[0];
            ddlGender.DataTextField = "Gender";
            ddlGender.DataValueField = "ID";
            ddlGender.DataBind();
        }
        if (ddlShiftCode.Items.Count == 0)
        {
            DataSet ds = null;

            ds = Obj_Misc.getShiftCode(CommonCl.FillCompanyIndex(Session["CompId"].ToString()));
            ddlShiftCode.DataSource = ds.Tables[0];
            ddlShiftCode.DataTextField = "ShiftCode";
            ddlShiftCode.DataValueField = "ID";
            ddlShiftCode.DataBind();
        }

        if (ddlAttenTypeGroup.Items.Count == 0)
        {
            DataSet ds = null;

            ds = Obj_Misc.getAttenTypeGroup(CommonCl.FillCompanyIndex(Session["CompId"].ToString()));
            ddlAttenTypeGroup.DataSource = ds.Tables[0];
            ddlAttenTypeGroup.DataTextField = "AttenTypeGroup";
            ddlAttenTypeGroup.DataValueField = "ID";
            ddlAttenTypeGroup.DataBind();

            // Loads the checklist for the group the list now shows; on a fresh bind that is the
            // first group.
            ddlAttenTypeGroup_SelectedIndexChanged(null,null);
        }

        // The current period is fetched on every call, but a date box takes it only when blank or
        // whitespace, so typed dates survive; all four from/to pairs get the same period.
        BL_Atten_Misc.CurrentPeriod currentPeriod = Obj_Misc.GetCurrentPeriod(CommonCl.FillCompanyIndex(Session["CompId"]));

        if (txtFromDate.Text.Trim() == "")
        {
            txtFromDate.Text = currentPeriod.FromDate;
        }
        if (txtToDate.Text.Trim() == "")
        {
            txtToDate.Text = currentPeriod.ToDate;
        }

        if (txtFromDateShift.Text.Trim() == "")
        {
            txtFromDateShift.Text = currentPeriod.FromDate;
        }
        if (txtToDateShift.Text.Trim() == "")
        {
            txtToDateShift.Text = currentPeriod.ToDate;
        }

        if (txtFromDateParam.Text.Trim() == "")
        {
            txtFromDateParam.Text = currentPeriod.FromDate;
        }
        if (txtToDateParam.Text.Trim() == "")
        {
            txtToDateParam.Text = currentPeriod.ToDate;
        }

        if (txtFromDateCountWise.Text.Trim() == "")
        {
            txtFromDateCountWise.Text = currentPeriod.FromDate;
        }
        if (txtToDateCountWise.Text.Trim() == "")
        {
            txtToDateCountWise.Text = currentPeriod.ToDate;
        }
    }

   

    /// <summary>
    /// Binds the attendance-type checkboxes to the types of the selected group, showing AttenType
    /// and using AttenTypeCode as each value.
    /// </summary>
    protected void ddlAttenTypeGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        DataSet ds = null;
        ds = Obj_Misc.getAttenTypeViaGroup(CommonCl.FillCompanyIndex(Session["CompId"].ToString()), ddlAttenTypeGroup.SelectedValue);
        chkAttenTypes.DataSource = ds.Tables[0];
        chkAttenTypes.DataTextField = "AttenType";
        chkAttenTypes.DataValueField = "AttenTypeCode";
        chkAttenTypes.DataBind();
    }





    /// <summary>
    /// Clears IsSelected on every row of the table kept as "dt"; does nothing if that table is
    /// absent.
    /// </summary>
    protected void lnkcolinactive_Click(object sender, EventArgs e)
    {
        DataTable dt;
        if (ViewState["dt"] != null)
        {
            dt = (DataTable)ViewState["dt"];
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                dt.Rows[i]["IsSelected"] = 0;
            }
            // Writes the table back so the changed flags are stored in view state for the next
            // postback.
            ViewState["dt"] = dt;
        }
    }

    /// <summary>
    /// Sets IsSelected to 1 on every row of the "dt" table, the opposite of the handler above.
    /// </summary>
    protected void lnkcolAllactive_Click(object sender, EventArgs e)
    {
        DataTable dt;
        if (ViewState["dt"] != null)
        {
            dt = (DataTable)ViewState["dt"];
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                dt.Rows[i]["IsSelected"] = 1;
            }
            ViewState["dt"] = dt;
        }
    }
    /// <summary>
    /// Same clearing as above, but for the parameter table kept as "dtColumn".
    /// </summary>
    protected void lnkParamInActive_Click(object sender, EventArgs e)
    {
        DataTable dtColumn;
        if (ViewState["dtColumn"] != null)
        {
            dtColumn = (DataTable)ViewState["dtColumn"];
            for (int i = 0; i <= dtColumn.Rows.Count - 1; i++)
            {
                dtColumn.Rows[i]["IsSelected"] = 0;
            }
            ViewState["dtColumn"] = dtColumn;
        }
    }

    /// <summary>
    /// Sets IsSelected to 1 on every row of the "dtColumn" table.
    /// </summary>
    protected void lnkParamAller_Click(object sender, EventArgs e)
    {
        DataTable dtColumn;
        if (ViewState["dtColumn"] != null)
        {
            dtColumn = (DataTable)ViewState["dtColumn"];
            for (int i = 0; i <= dtColumn.Rows.Count - 1; i++)
            {
                dtColumn.Rows[i]["IsSelected"] = 1;
            }
            ViewState["dtColumn"] = dtColumn;
        }
    }

    /// <summary>
    /// Builds the menu item for one output choice of form FormId; PDF, Excel and Doc first pass
    /// through the form's validation.
    /// </summary>
    private MenuItem ProcessReport(string Value, string FormId)
    {
        MenuItem Menu = new MenuItem();
        if (Value == "PDF" || Value == "Excel" || Value == "Doc")
        {
            if (Attendance_FormValidations(FormId) == false)
            {
                // A failed check leaves the item with no image or text, and its client click
                // returns false, so clicking it does nothing.
                Menu.OnClientClick = "return false;";
            }
            else
            {
                if (Value == "PDF")
                {
                    Menu.ImageUrl = "~/Flow/Pdf_img.jpg";
                    Menu.Text = "PDF";
                }
                else
                {
                    // Any format but PDF lands here, so "Doc" also gets the Excel image and the
                    // text "Excel".
                    Menu.ImageUrl = "../Flow/Excel_img.jpg";
                    Menu.Text = "Excel";
                }
            }
        }
        else
        {
            Menu.ImageUrl = "~/Flow/Email_img2.png";
            Menu.Text = "Email";
            // Any other value becomes an Email item: its click stores FormId in the hidden field
            // via jQuery, then proceeds only if EmailConfirm() returns true. For example, FormId
            // "7" writes 7 into that field before the confirm runs.
            Menu.OnClientClick = "$('#" + hdnEmailFormId.ClientID + "').val('" + FormId + "');return EmailConfirm();";
        }
        return Menu;
    }

    protected void dgvColumnsSelection_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
    }
}
