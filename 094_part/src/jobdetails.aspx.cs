/*
 * Displays one job description read-only. On first load it decodes the JDID query value into a
 * hidden field, fills labels with the description's code, title and text, binds role rows to
 * GridView1 and binds skill rows to GridView2. Both grids' row handlers address cells by the same
 * six column-position constants. Each handler hides the columns meant for the other grid, relabels
 * headers and replaces empty cells with "N.A".
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CyleZa;

public partial class Recr_JobDetails : System.Web.UI.Page
{
    /// <summary>
    /// Set only during the first, non-postback load with a JDID, so it stays null on postbacks and
    /// is not used by the row handlers.
    /// </summary>
    VacancyMaster objVacancy = null;
    /// <summary>
    /// Cell positions in the bound rows, from 0 to 5, shared by both grids; reordering the dataset
    /// columns shifts which cells get hidden or relabelled.
    /// </summary>
    const int gdvJobRoleName = 0;
    const int gdvJobRoleDesc = 1;
    const int gdvSkillName = 2;
    const int gdvExpInYrs = 3;
    const int gdvExpInMnth = 4;
    const int gdvRating = 5;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, including postbacks, so a message shows only on the response
        // whose load set it.
        this.lblMsg.Text = string.Empty;
        this.lblRoleMsg.Text = string.Empty;
        this.lblSkillMsg.Text = string.Empty;

        if (IsPostBack == false)
        {
            // With no JDID, or only whitespace, nothing is loaded and the labels and grids render
            // empty.
            if (Convert.ToString(Request["JDID"] ?? string.Empty).Trim() != "")
            {
                this.hdnJDId.Value = General.DecodeData(Request["JDID"]);

                DataSet ds = new DataSet();
                objVacancy = new VacancyMaster(Convert.ToString(Session["Provider"]));

                // Val reads the leading number of the decoded text and gives 0 when there is none,
                // so text that is not a number requests id 0 instead of throwing.
                objVacancy.GetJDMAsterDetails(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(this.hdnJDId.Value)));
                this.lblJobCode.Text = Convert.ToString(objVacancy.JDCode);
                this.lblJobTitle.Text = Convert.ToString(objVacancy.JDName);
                this.lblJDDesc.Text = Convert.ToString(objVacancy.JDDesc);

                ds = objVacancy.GetJobDetails(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(this.hdnJDId.Value)));

                // The skill query runs only when the role dataset is not null; an empty role table
                // still lets skills load.
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        this.GridView1.DataSource = ds;
                        this.GridView1.DataBind();
                    }
                    else
                    {
                        // The grid is bound only when rows exist, so this message covers the empty
                        // case.
                        this.lblRoleMsg.Text = "No Records Found";
                    }

                    DataSet dtDS = new DataSet();
                    dtDS = objVacancy.GetSkillDetails(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(this.hdnJDId.Value)));
                    if (dtDS.Tables[0].Rows.Count > 0)
                    {
                        this.GridView2.DataSource = dtDS;
                        this.GridView2.DataBind();
                    }
                    else
                    {
                        this.lblSkillMsg.Text = "No Records Found";
                    }
                }
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (this.GridView1.Rows.Count == 0)
        {
            this.lblRoleMsg.Text = "No Record Found";
        }
    }

    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {

        // Header and data rows drop the four skill columns, leaving GridView1 with only the role
        // name and description.
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[gdvSkillName].Visible = false;
            e.Row.Cells[gdvExpInYrs].Visible = false;
            e.Row.Cells[gdvExpInMnth].Visible = false;
            e.Row.Cells[gdvRating].Visible = false;
        }

        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[gdvJobRoleDesc].Text = "Job Role Description";
            e.Row.Cells[gdvJobRoleName].Text = "Job Role";
            // Together the two visible columns take 75% plus 25%, the full width.
            e.Row.Cells[gdvJobRoleDesc].Width = new Unit(75, UnitType.Percentage);
            e.Row.Cells[gdvJobRoleName].Width = new Unit(25, UnitType.Percentage);
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // A null or empty field is rendered by the GridView as "&nbsp;", so empty values are
            // detected by that text, not by an empty string.
            if (e.Row.Cells[gdvJobRoleDesc].Text == "&nbsp;")
            {
                e.Row.Cells[gdvJobRoleDesc].Text = "N.A";
            }

            if (e.Row.Cells[gdvJobRoleName].Text == "&nbsp;")
            {
                e.Row.Cells[gdvJobRoleName].Text = "N.A";
            }

            e.Row.Cells[gdvExpInYrs].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[gdvExpInMnth].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[gdvRating].HorizontalAlign = HorizontalAlign.Right;
        }
    }

    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (this.GridView2.Rows.Count == 0)
        {
            this.lblSkillMsg.Text = "No Record Found";
        }
    }
    /// <summary>
    /// Hides role and month columns, labels the rest, and folds months into the experience text.
    /// </summary>
    protected void GridView2_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[gdvSkillName].Text = "Skills";
            e.Row.Cells[gdvExpInYrs].Text = "Experience";
            // The widths add up to 100%, but the 20% given to the month column goes to a cell that
            // is hidden below.
            e.Row.Cells[gdvSkillName].Width = new Unit(50, UnitType.Percentage);
            e.Row.Cells[gdvExpInYrs].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[gdvExpInMnth].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[gdvRating].Width = new Unit(10, UnitType.Percentage);
        }

        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            // The month cell is hidden but keeps its text, which the data-row branch still reads.
            e.Row.Cells[gdvJobRoleDesc].Visible = false;
            e.Row.Cells[gdvJobRoleName].Visible = false;
            e.Row.Cells[gdvExpInMnth].Visible = false;
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.Cells[gdvExpInYrs].Text != "&nbsp;")
            {
                // Months come from the hidden month column, which is still present in the row even
                // though it is not shown. For example, 3 and 6 read "3 Year(s) 6 Month(s)". When
                // years are present but months are empty, the text reads "&nbsp; Month(s)".
                e.Row.Cells[gdvExpInYrs].Text = e.Row.Cells[gdvExpInYrs].Text + " Year(s) " + e.Row.Cells[gdvExpInMnth].Text + " Month(s)";
            }
            else
            {
                // An empty years cell gives "N.A" even when months are present.
                e.Row.Cells[gdvExpInYrs].Text = "N.A";
            }
            if (e.Row.Cells[gdvSkillName].Text == "&nbsp;")
            {
                e.Row.Cells[gdvSkillName].Text = "N.A";
            }

            // An empty rating reads "N.A" and, like a real rating, is right-aligned on the next
            // line.
            if (e.Row.Cells[gdvRating].Text == "&nbsp;")
            {
                e.Row.Cells[gdvRating].Text = "N.A";
            }
            e.Row.Cells[gdvRating].HorizontalAlign = HorizontalAlign.Right;
        }
    }
}
