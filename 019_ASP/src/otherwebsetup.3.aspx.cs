/*
 * This is the code-behind for an admin page. On first load it hides the back and save buttons when
 * a record-access lookup flags the user inactive, fills the attendance-group dropdown and turns on
 * module panels. Later events call LoadTeamHistory to run a stored procedure and bind gvStcode,
 * then show or hide grid columns by index. Save goes through the grid rows and sends a status
 * update for each one, based on two checkboxes. A dropdown in each row saves its change at once,
 * and export re-queries the data and streams it as an .xls download. Every database call takes the
 * menu id, company code, employee id and branch code from Session, so those keys must be set
 * before any handler runs.
 */
using System;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data.Common;
using SpineCommon;
using ProcDataAccess;
using System.Web.UI.HtmlControls;



public partial class ADM_OtherWebSetup : System.Web.UI.Page
{

    /// <summary>
    /// Used by Page_Load and LoadAllData; btnSave1_Click and ddlSel_SelectedIndexChanged create
    /// their own local DAWebsetup instead.
    /// </summary>
    DAWebsetup dawebsetup = new DAWebsetup();
    clsWebSetup cws = new clsWebSetup();
    /// <summary>
    /// Set by LoadAllData; like every page field it lasts for a single request only, because
    /// ASP.NET creates a new page instance for each request.
    /// </summary>
    DataSet dsModule;
  
    /// <summary>
    /// The values map to MultiView indexes 0 to 3; btnCancel_Click uses View1 to go back to index
    /// 0.
    /// </summary>
    private enum view
    {
        View1,
        View2,
        View3,
        View4
    }

    Procparam ClsProcParam = new Procparam();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on the initial GET only. On postbacks, controls keep their state from ViewState,
        // and the grid is bound only by the event handlers that call LoadTeamHistory.
        if (!IsPostBack)
        {

            Int32 Mnuid = Convert.ToInt32(Session["menuid"]);
            DataSet dsRecordAcc = dawebsetup.fnGetRecordAccess(Convert.ToInt32((string)Session["UsrID"]), Mnuid);
            // Reads only the first row of the first table, so the lookup must return at least one
            // row. Only the exact string "1" hides the buttons; any other value, including an
            // empty one, shows them.
            if (dsRecordAcc.Tables[0].Rows[0]["fld_inactive"].ToString() == "1")
            {
                btnBack1.Visible = false;
                btnSave1.Visible = false;
            }
            else
            {
                btnBack1.Visible = true;
                btnSave1.Visible = true;
            }

            // LoadAtenGrp must fill ddlAttenGrp here, because every later handler passes
            // ddlAttenGrp.SelectedValue to the database.
            LoadComp();
            LoadLocation();
            LoadAtenGrp();
            LoadAllData();
        }
    }

    /// <summary>
    /// Runs usp_FillCompCode with the menu id, company, employee and branch from Session; the
    /// result is held in a local DataSet.
    /// </summary>
    private void LoadComp()
    {
        Procparam ClsProcParam = new Procparam();
        DataSet dsLoadComp = new DataSet();
        dsLoadComp.Clear();
        ClsProcParam.Clear();
        ClsProcParam.Add("mnuid", Convert.ToString(Session["menuid"]));
        ClsProcParam.Add("@comp_code", Convert.ToString(Session["Comp_Code"]));
        ClsProcParam.Add("@log_emp_code", Convert.ToString(Session["EmpID"]));
        ClsProcParam.Add("@log_emp_loc_code", Session["BranchCode"].ToString());
        dsLoadComp = ClsProcParam.GetData("usp_FillCompCode");
    }

    /// <summary>
    /// Makes the same usp_FillCompCode call, with the same four Session values, as LoadComp.
    /// </summary>
    private void LoadLocation()
    {
        Procparam ClsProcParam = new Procparam();
        DataSet dsLoadComp = new DataSet();
        dsLoadComp.Clear();
        ClsProcParam.Clear();
        ClsProcParam.Add("mnuid", Convert.ToString(Session["menuid"]));
        ClsProcParam.Add("@comp_code", Convert.ToString(Session["Comp_Code"]));
        ClsProcParam.Add("@log_emp_code", Convert.ToString(Session["EmpID"]));
        ClsProcParam.Add("@log_emp_loc_code", Session["BranchCode"].ToString());
        dsLoadComp = ClsProcParam.GetData("usp_FillCompCode");
    }

    private void LoadAtenGrp()
    {
        Procparam cls = new Procparam();
        DataSet ds = new DataSet();
        cls.AddVar(1, "mnuid", Session["menuid"].ToString());
        cls.AddVar(2, "@comp_code", Session["Comp_Code"].ToString());
        cls.AddVar(3, "@log_emp_code", Session["EmpID"].ToString());
        cls.AddVar(4, "@log_emp_loc_code", Session["BranchCode"].ToString());
        cls.AddVar(5, "@use_for", "Attendance");
        clsDataField obj = cls.GetValue("usp_LookupGroup");
        ddlAttenGrp.DataSource = obj;
        ddlAttenGrp.DataTextField = "group_name";
        ddlAttenGrp.DataValueField = "group_value";
        ddlAttenGrp.DataBind();
    }

    private void LoadAllData()
    {
        Int32 Mnuid = Convert.ToInt32(Session["menuid"]);
        this.dsModule = this.dawebsetup.fnGetModules(Mnuid);
        // Each module row whose fld_pg_id is "2" to "7" turns on one panel, and other ids are
        // ignored. For example, rows with "3" and "6" show pnlPms and pnlTrnGroup. Panels are only
        // made visible here, never hidden.
        for (int I = 0; (I <= (this.dsModule.Tables[0].Rows.Count - 1)); I++)
        {
            if ((this.dsModule.Tables[0].Rows[I]["fld_pg_id"].ToString() == "2"))
            {
                pnlExpense.Visible = true;
            }
            else if ((this.dsModule.Tables[0].Rows[I]["fld_pg_id"].ToString() == "3"))
            {
                pnlPms.Visible = true;
            }
            else if ((this.dsModule.Tables[0].Rows[I]["fld_pg_id"].ToString() == "4"))
            {
                pnlTravel.Visible = true;
            }
            else if ((this.dsModule.Tables[0].Rows[I]["fld_pg_id"].ToString() == "5"))
            {
                pnlReqDesk.Visible = true;
            }
            else if ((this.dsModule.Tables[0].Rows[I]["fld_pg_id"].ToString() == "6"))
            {
                pnlTrnGroup.Visible = true;
            }
            else if ((this.dsModule.Tables[0].Rows[I]["fld_pg_id"].ToString() == "7"))
            {
                pnlFundGroup.Visible = true;
            }


        }
    }

    protected void btnBack1_Click(object sender, EventArgs e)
    {
        Response.Redirect(@"..\BlankPage.aspx");
    }


    protected void LoadTeamHistory()
    {
        Procparam procparam = new Procparam();
        DataSet ds = new DataSet();
        Boolean flg = false;
        procparam.AddVar(1, "@mnuid", Session["menuid"].ToString());
        procparam.AddVar(2, "@comp_code", Session["Comp_Code"].ToString());
        procparam.AddVar(3, "@log_emp_code", Session["EmpID"].ToString());
        procparam.AddVar(4, "@log_emp_loc_code", Session["BranchCode"].ToString());
        procparam.AddVar(5, "@time_keeping", ddlAttenGrp.SelectedValue);
        DataSet dsgrp = procparam.GetData("usp_ValidateTimekeeping");
        if (dsgrp.Tables[0].Rows.Count > 0)
        {
            flg = true;
        }

        if (flg == false)
        {
            {
                procparam.AddVar(1, "@mnuid", Session["menuid"].ToString());
                procparam.AddVar(2, "@comp_code", Session["Comp_Code"].ToString());
                procparam.AddVar(3, "@log_emp_code", Session["EmpID"].ToString());
                procparam.AddVar(4, "@log_emp_loc_code", Session["BranchCode"].ToString());
                procparam.AddVar(5, "@time_keeping", "");
                ds = procparam.GetData("USP_OTHERWEB_SETUP");
            }
        }
        else
        {
            {
                procparam.AddVar(1, "@mnuid", Session["menuid"].ToString());
                procparam.AddVar(2, "@comp_code", Session["Comp_Code"].ToString());
                procparam.AddVar(3, "@log_emp_code", Session["EmpID"].ToString());
                procparam.AddVar(4, "@log_emp_loc_code", Session["BranchCode"].ToString());
                procparam.AddVar(5, "@time_keeping", ddlAttenGrp.SelectedValue);
                ds = procparam.GetData("USP_OTHERWEB_SETUP");
            }
        }
        gvStcode.DataSource = ds;
        gvStcode.DataBind();

        // When the result is empty, one blank row is added so the GridView renders a data row and
        // footer. That row's cells are then replaced by a single cell spanning all data columns,
        // which shows the message. lblTotal is not updated in this case, so it keeps its earlier
        // text.
        if (ds.Tables[0].Rows.Count == 0)
        {
            ds.Tables[0].Rows.Add(ds.Tables[0].NewRow());
            gvStcode.DataSource = ds;
            gvStcode.DataBind();
            gvStcode.Rows[0].Cells.Clear();
            gvStcode.Rows[0].Cells.Add(new TableCell());
            gvStcode.Rows[0].Cells[0].ColumnSpan = ds.Tables[0].Columns.Count;
            gvStcode.Rows[0].Cells[0].Text = "There's! No Data To Display";
            gvStcode.FooterRow.Visible = true;
        }
        else
        {
            // For example, 12 returned rows give "Total :12".
            lblTotal.Text = "Total :" + ds.Tables[0].Rows.Count + "";
        }

    }


    /// <summary>
    /// Rebinds the grid, then shows only column 7 and hides columns 0 to 6. The indexes must match
    /// the column order in the markup.
    /// </summary>
    protected void ddlEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadTeamHistory();

        gvStcode.Columns[7].Visible = true;
        gvStcode.Columns[5].Visible = false;
        gvStcode.Columns[6].Visible = false;
        gvStcode.Columns[4].Visible = false;
        gvStcode.Columns[2].Visible = false;
        gvStcode.Columns[3].Visible = false;
        gvStcode.Columns[1].Visible = false;
        gvStcode.Columns[0].Visible = false;

    }

    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
        LoadTeamHistory();

        gvStcode.Columns[7].Visible = true;
        gvStcode.Columns[5].Visible = false;
        gvStcode.Columns[6].Visible = false;
        gvStcode.Columns[4].Visible = false;
        gvStcode.Columns[2].Visible = false;
        gvStcode.Columns[3].Visible = false;
        gvStcode.Columns[1].Visible = false;
        gvStcode.Columns[0].Visible = false;
        GridView GridView1 = new GridView();
        DataSet ds = new DataSet();
        Procparam procparam = new Procparam();
        procparam.AddVar(1, "@mnuid", Session["menuid"].ToString());
        procparam.AddVar(2, "@comp_code", Session["Comp_Code"].ToString());
        procparam.AddVar(3, "@log_emp_code", Session["EmpID"].ToString());
        procparam.AddVar(4, "@log_emp_loc_code", Session["BranchCode"].ToString());
        procparam.AddVar(5, "@emp_code", "");
        procparam.AddVar(6, "@time_keeping", ddlAttenGrp.SelectedValue);
        ds = procparam.GetData("USP_OTHERWEB_SETUP");
        GridView1.DataSource = ds;
        GridView1.DataBind();
        // Clears the buffered page output so the response starts with the table markup. The
        // content is HTML sent with an Excel MIME type and offered as the attachment webset.xls.
        Response.Clear();
        Response.Buffer = true;
        Response.AddHeader("content-disposition", "attachment;filename=webset.xls");
        Response.Charset = "";
        Response.ContentType = "application/vnd.ms-excel";
        StringWriter sw = new StringWriter();
        HtmlTextWriter hw = new HtmlTextWriter(sw);
        // Tags each data row with the textmode class; the style below applies mso-number-format \@
        // to that class, so Excel reads those cells as text, and codes such as 00123 keep their
        // leading zeros.
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            //Apply text style to each Row
            GridView1.Rows[i].Attributes.Add("class", "textmode");
        }
        GridView1.RenderControl(hw);
        //style to format numbers to string
        string style = @"<style> .textmode { mso-number-format:\@; } </style>";
        Response.Write(style);
        Response.Output.Write(sw.ToString());
        Response.Flush();
        HttpContext.Current.ApplicationInstance.CompleteRequest();
    }

    /// <summary>
    /// Walks the rows with its own Index counter, which moves in step with the foreach. Rows
    /// without lblperid are skipped. A checked chkItem sends flag "1", which wins even when chkteam
    /// is also checked. Otherwise a checked chkteam sends flag "0", and a row with neither box
    /// checked sends nothing.
    /// </summary>
    protected void btnSave1_Click(object sender, EventArgs e)
    {
        int Index = 0;
        DAWebsetup dawebsetup = new DAWebsetup();
        foreach (GridViewRow grcRow in gvStcode.Rows)
        {
            if (((System.Web.UI.WebControls.Label)(gvStcode.Rows[Index].Cells[2].FindControl("lblperid"))) != null)
            {
                if (((System.Web.UI.WebControls.CheckBox)(gvStcode.Rows[Index].Cells[6].FindControl("chkItem"))).Checked == true)
                {
                    string empcode = ((System.Web.UI.WebControls.Label)(gvStcode.Rows[Index].Cells[2].FindControl("lblempcode"))).Text;
                    string pressflag = "1";
                    string Error = dawebsetup.updatestatus(Convert.ToInt32(Session["EmpID"]), empcode, pressflag, Convert.ToInt32(Session["menuid"]), ddlAttenGrp.SelectedValue);
                }
                else if (((System.Web.UI.WebControls.CheckBox)(gvStcode.Rows[Index].Cells[7].FindControl("chkteam"))).Checked == true && ((System.Web.UI.WebControls.CheckBox)(gvStcode.Rows[Index].Cells[6].FindControl("chkItem"))).Checked == false)
                {
                    string empcode = ((System.Web.UI.WebControls.Label)(gvStcode.Rows[Index].Cells[2].FindControl("lblempcode"))).Text;
                    string pressflag = "0";
                    string Error = dawebsetup.updatestatus(Convert.ToInt32(Session["EmpID"]), empcode, pressflag, Convert.ToInt32(Session["menuid"]), ddlAttenGrp.SelectedValue);
                }
            }
            Index = Index + 1;
        }
        // Rebinds after all updates so the grid shows the saved state.
        LoadTeamHistory();
    }

    /// <summary>
    /// Finds the row through the NamingContainer of the dropdown that raised the event, then reads
    /// that row's ddlSel and lblempcode.
    /// </summary>
    protected void ddlSel_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList AttendanceBy;
        AttendanceBy = ((DropDownList)sender);
        GridViewRow gvr0 = (GridViewRow)AttendanceBy.NamingContainer;
        int rowIndex0 = gvr0.RowIndex;
        DAWebsetup dawebsetup = new DAWebsetup();
        DropDownList ddlSel1 = ((System.Web.UI.WebControls.DropDownList)(gvStcode.Rows[rowIndex0].Cells[5].FindControl("ddlSel")));
        string Error;
        Int32 Mnuid = Convert.ToInt32(Session["menuid"]);
        if (((System.Web.UI.WebControls.DropDownList)(gvStcode.Rows[rowIndex0].Cells[5].FindControl("ddlSel"))) != null)
        {
            // Index 0, the first list item, triggers no update.
            if (ddlSel1.SelectedIndex != 0)
            {
                try
                {
                    string empcode = ((System.Web.UI.WebControls.Label)(gvStcode.Rows[rowIndex0].Cells[2].FindControl("lblempcode"))).Text;
                    // "A" runs USP_OTHERWEB_ATTAPPR_SETUP with the code wrapped in "@@", so E100
                    // is sent as "@@E100@@". Any other value goes to UpdateStatus together with
                    // the menu id.
                    if (ddlSel1.SelectedValue == "A")
                    {
                        Procparam cls = new Procparam();
                        cls.AddVar(1, "@mnuid", Session["menuid"].ToString());
                        cls.AddVar(2, "@comp_code", Session["Comp_Code"].ToString());
                        cls.AddVar(3, "@log_emp_code", Session["EmpID"].ToString());
                        cls.AddVar(4, "@log_emp_loc_code", Session["BranchCode"].ToString());
                        cls.AddVar(5, "@emp_code", "@@" + empcode + "@@");
                        cls.ExecNonQry("USP_OTHERWEB_ATTAPPR_SETUP");
                    }
                    else
                    {
                        dawebsetup.UpdateStatus(Mnuid, empcode, ddlSel1.SelectedValue);
                    }
                }
                catch (Exception ex)
                {
                    Error = ex.ToString();
                    clsException.LogError("Error While Updating Status. Check Updatestatus" + "<br>" + "<br> " + Error);
                    Response.Redirect("EserrorPin.aspx");
                }
            }
        }
    }
    /// <summary>
    /// Reloads the grid for the new group, then shows columns 0 to 4 and hides 5 to 7, the opposite
    /// of the layout set by ddlEmp_SelectedIndexChanged.
    /// </summary>
    protected void ddlAttenGrp_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadTeamHistory();

        gvStcode.Columns[7].Visible = false;
        gvStcode.Columns[5].Visible = false;
        gvStcode.Columns[6].Visible = false;
        gvStcode.Columns[4].Visible = true;
        gvStcode.Columns[2].Visible = true;
        gvStcode.Columns[3].Visible = true;
        gvStcode.Columns[1].Visible = true;
        gvStcode.Columns[0].Visible = true;
    }

    /// <summary>
    /// Hides Panel2 to Panel7 and returns MultiView1 to its first view.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Panel7.Visible = false;
        Panel6.Visible = false;
        Panel5.Visible = false;
        Panel4.Visible = false;
        Panel3.Visible = false;
        Panel2.Visible = false;
        MultiView1.ActiveViewIndex = (int)view.View1;
    }
}
