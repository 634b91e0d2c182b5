/*
 * Code-behind for a leave setting page built on ASP.NET Web Forms. On the first load it sets the
 * page up, remembers the incoming "mcode" value and binds both grids. The add button validates the
 * form and saves a new tblLeaveStdSetting row. The checkbox handlers for levels 3 to 5 each keep a
 * pair of "ignore" boxes consistent. Status text is written to Label1 and lblMsg.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
public partial class LeaveStdSetting : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        base.OnPreInit(e);

        // Setup runs only on the first request; postbacks keep control state from view state.
        if (!IsPostBack)
        {
            this.Title = Session["SI_CompName"].ToString().Trim();
            CmdAdd.Visible = false;
            CmdBack.Visible = false;
            Tab13_SSUser.setMenuTab();
            // The hidden field is filled only when utility.GetDataType reports "Char" for the
            // query value.
            if (utility.GetDataType(Request.QueryString["mcode"]) == "Char")
            {
                newmcode.Value = (string)Request.QueryString["mcode"];
            }


            GetEmpIDs();
            BindgvLevel();
        }
    }
    public void GetEmpIDs()
    {
        SSSDBDataContext dc = new SSSDBDataContext();
        // The union puts one row with an empty Emp_ID before the employee IDs, so the list starts
        // with a blank entry.
        SqlCommand cmd = new SqlCommand("select '' as Emp_ID union all select Emp_ID From Employee", (SqlConnection)dc.Connection);
        cmd.CommandTimeout = 0;
        cmd.Connection.Open();
        SqlDataAdapter da = new SqlDataAdapter(cmd);
        DataTable dt = new DataTable();

        da.Fill(dt);
        // The column is renamed so the bound table exposes it as "empid" and not "Emp_ID".
        dt.Columns[0].ColumnName = "empid";

        gvEmpIDs.DataSource = dt;
        gvEmpIDs.DataBind();
    }
    protected void gvEmpIDs_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    protected void txtEmpID_TextChanged(object sender, EventArgs e)
    {
        TextBox txtEmpID = (TextBox)sender;
        Label1.Text = "txtEmpID " + txtEmpID.ID;
        GridViewRow gr;
        // NamingContainer is the GridViewRow that holds this text box, so FindControl looks up
        // controls in that same row.
        gr = (GridViewRow)txtEmpID.NamingContainer;
        DropDownList ddlWFPre = (DropDownList)gr.FindControl("ddlWFPre");
        DropDownList ddlEmpID = (DropDownList)gr.FindControl("ddlEmpID");


        Label1.Text += "ddlWFPre " + ddlWFPre.SelectedValue;
        Label1.Text += "ddlEmpID " + ddlEmpID.SelectedValue;
    }
    protected void CmdAdd_OnClick(Object sender, EventArgs e)
    {
        string msg = "";
        // Only validators in group "1" run, and Page.IsValid reflects that group.
        Page.Validate("1");

        if (Page.IsValid)
        {
            SSSDBDataContext dc = new SSSDBDataContext();
            tblLeaveStdSetting level = new tblLeaveStdSetting();

            level.L1_PreDeny_EmpID = txtEmpID.Text;

            dc.tblLeaveStdSettings.InsertOnSubmit(level);
            dc.SubmitChanges();
            msg = "Details successfully added!";
            // The grid is rebound so the newly inserted row shows.
            gvLevel.DataBind();
        }
        // If validation fails, msg stays empty and the message label is cleared.
        lblMsg.Text = msg;
    }
    protected void chkIgnorePH_L3_CheckedChanged(object sender, EventArgs e)
    {

            lblMsg.Text = "O:" + chkIgnoreWO_L3.Checked.ToString();

            // If WO is checked, PH is forced on and locked. If PH is then off, WO is cleared and
            // disabled. So WO can be checked only while PH is checked. For example, WO=true gives
            // PH=true and disabled, and WO stays enabled.
            if (chkIgnoreWO_L3.Checked)
            {
                chkIgnorePH_L3.Checked = true;
                chkIgnorePH_L3.Enabled = false;
            }
            else
            {
                chkIgnorePH_L3.Enabled = true;
            }
            lblMsg.Text += "P:" + chkIgnorePH_L3.Checked.ToString();
                    
            if (chkIgnorePH_L3.Checked)
            {
                chkIgnoreWO_L3.Enabled = true;
               
            }
            else
            {
                chkIgnoreWO_L3.Checked = false;
                chkIgnoreWO_L3.Enabled = false;
            }

            lblMsg.Text += "++O:" + chkIgnoreWO_L3.Checked.ToString();
    }
    /// <summary>
    /// Same WO/PH pairing rule as level 3, applied to the level 4 boxes.
    /// </summary>
    protected void chkIgnorePH_L4_CheckedChanged(object sender, EventArgs e)
    {
        lblMsg.Text = "O:" + chkIgnoreWO_L4.Checked.ToString();

        if (chkIgnoreWO_L4.Checked)
        {
            chkIgnorePH_L4.Checked = true;
            chkIgnorePH_L4.Enabled = false;
        }
        else
        {
            chkIgnorePH_L4.Enabled = true;
        }
        lblMsg.Text += "P:" + chkIgnorePH_L4.Checked.ToString();

        if (chkIgnorePH_L4.Checked)
        {
            chkIgnoreWO_L4.Enabled = true;

        }
        else
        {
            chkIgnoreWO_L4.Checked = false;
            chkIgnoreWO_L4.Enabled = false;
        }

        lblMsg.Text += "++O:" + chkIgnoreWO_L4.Checked.ToString();
    }
    /// <summary>
    /// Same WO/PH pairing rule as level 3, applied to the level 5 boxes.
    /// </summary>
    protected void chkIgnorePH_L5_CheckedChanged(object sender, EventArgs e)
    {
        lblMsg.Text = "O:" + chkIgnoreWO_L5.Checked.ToString();

        if (chkIgnoreWO_L5.Checked)
        {
            chkIgnorePH_L5.Checked = true;
            chkIgnorePH_L5.Enabled = false;
        }
        else
        {
            chkIgnorePH_L5.Enabled = true;
        }
        lblMsg.Text += "P:" + chkIgnorePH_L5.Checked.ToString();

        if (chkIgnorePH_L5.Checked)
        {
            chkIgnoreWO_L5.Enabled = true;

        }
        else
        {
            chkIgnoreWO_L5.Checked = false;
            chkIgnoreWO_L5.Enabled = false;
        }

        lblMsg.Text += "++O:" + chkIgnoreWO_L5.Checked.ToString();
    }
}
