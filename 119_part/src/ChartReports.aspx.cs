/*
 * Serves a page that draws an employee chart on the client. On the first request it fills two
 * drop-down lists, one with chart types and one with report names. The display button and a change
 * in either list all call DisplayGraph. DisplayGraph picks a data query from the report name and
 * writes each row's FieldAlias and mCount into hidden HTML tables. It then emits a script that
 * turns the table with id myHTMLTable into a chart of the chosen type. The page theme is set in
 * OnPreInit, before any of this runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Text;
using BridaFen;


public partial class ChartReports : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The lists are filled only on the first request, because clearing and refilling them on a
        // postback would drop the user's selection before the change handlers read it.
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3");

            // Each entry's text is later inserted as the chart type in the script, so every entry
            // must be a type name the convertToFusionCharts plugin accepts.
            DDLReportType.Items.Clear();
            DDLReportType.Items.Add("Column3D");
            DDLReportType.Items.Add("Column2D");
            DDLReportType.Items.Add("Pie2D");
            DDLReportType.Items.Add("Pie3D");
            DDLReportType.Items.Add("Doughnut2D");
            DDLReportType.Items.Add("Line2D");
            DDLReportType.Items.Add("Bar2D");
            DDLReportType.Items.Add("Area2D");
            DDLReportType.Items.Add("MSColumn3D");
            DDLReportType.Items.Add("MSColumn2D");
            DDLReportType.Items.Add("StackedBar2D");
            DDLReportType.Items.Add("StackedColumn3D");
            DDLReportType.Items.Add("StackedColumn2D");
            DDLReportType.Items.Add("Stackedarea2D");
            DDLReportType.Items.Add("MSLine2D");
            DDLReportType.Items.Add("MSBar2D");
            DDLReportType.Items.Add("MSArea2D");
            DDLReportType.Items.Add("MSCombiDY2D");
            DDLReportType.Items.Add("MSColumn3DLineDY");
            DDLReportType.Items.Add("Funnel");

            // These texts are matched exactly by the switch in DisplayGraph, so renaming one here
            // without renaming its case leaves the DataSet with no query run.
            ddlReportName.Items.Clear();
            ddlReportName.Items.Add("Age Wise");
            ddlReportName.Items.Add("Experience");
            ddlReportName.Items.Add("Gender");
            ddlReportName.Items.Add("Marital Status");
            ddlReportName.Items.Add("Language Graph");
        }
    }

    protected void DisplayGraph()
    {
        StringBuilder sb;
        // Convert.ToString turns a missing Session value into an empty string rather than null.
        SpineCharts objSpineChart = new SpineCharts(Convert.ToString(Session["Provider"]));
        DataSet Ds = new DataSet();

        // Age Wise and Experience pass a column name to ReangeReportGraph, while the other reports
        // pass a table and column to GraphData. An unmatched name keeps the empty DataSet created
        // above.
        switch (ddlReportName.Text)
        {
            case "Age Wise":
                Ds = objSpineChart.ReangeReportGraph("Age", "");
                break;
            case "Experience":
                Ds = objSpineChart.ReangeReportGraph("no_years", "");
                break;
            case "Gender":
                Ds = objSpineChart.GraphData("empinfo", "empinfo.sex", "", false);
                break;
            case "Marital Status":
                Ds = objSpineChart.GraphData("empinfo", "empinfo.Marital_status", "", false);
                break;
            case "Language Graph":
                Ds = objSpineChart.GraphData("emplang", "Lang_Name", "", false);
                break;
            default:
                break;
        }



        // Markup is built only when ex is null; otherwise the page shows a fixed message instead
        // of a chart.
        if (objSpineChart.ex == null)
        {
            sb = new StringBuilder();
            sb.Append("<center>");
            sb.Append("<div id='myChartContainer'>");
            sb.Append("</div>");
            sb.Append("</center>");

            // Stacked and multi-series types get myHTMLTable laid out one record per row, followed
            // by a second hidden table, lagend, laid out by columns. For rows Male/40 and
            // Female/25, myHTMLTable holds the rows "Male | 40" and "Female | 25".
            if (DDLReportType.Text == "StackedBar2D" || DDLReportType.Text == "StackedColumn3D" || DDLReportType.Text == "StackedColumn2D" || DDLReportType.Text == "MSColumn2D" || DDLReportType.Text == "MSColumn3D")
            {
                // Hidden with zero height so the table stays in the page for the plugin to read
                // without being seen.
                sb.Append("<table id='myHTMLTable' border='1' style='visibility:hidden; HEIGHT: 0px;' align='center'>");
                sb.Append("<tr> <td> Base Name </td> <td>Value</td> </tr>");
                for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
                {
                    sb.Append("<tr>");
                    sb.Append("<td>");
                    // Values are HTML-encoded so that names containing markup characters cannot
                    // break the table.
                    sb.Append(HttpUtility.HtmlEncode(Ds.Tables[0].Rows[i]["FieldAlias"].ToString()));
                    sb.Append("</td>");
                    sb.Append("<td>");
                    sb.Append(HttpUtility.HtmlEncode(Ds.Tables[0].Rows[i]["mCount"].ToString()));
                    sb.Append("</td>");
                    sb.Append("</tr>");
                }
                sb.Append("</table>");
                sb.Append("<table id='lagend' border='1' style='visibility:hidden; HEIGHT: 0px;' align='left' >");
                sb.Append("<tr>");
                sb.Append("<td style='width:25px'></td>");
                for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
                {
                    sb.Append("<td>");
                    sb.Append(HttpUtility.HtmlEncode(Ds.Tables[0].Rows[i]["FieldAlias"].ToString()));
                    sb.Append("</td>");
                }
                sb.Append("</tr>");
                sb.Append("<tr>");
                sb.Append("<td> value </td>");
                for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
                {
                    sb.Append("<td>");
                    sb.Append(HttpUtility.HtmlEncode(Ds.Tables[0].Rows[i]["mCount"].ToString()));
                    sb.Append("</td>");
                }
                sb.Append("</tr>");
                sb.Append("</table>");
            }
            else
            {
                // All other types get the transposed layout: a 25px blank corner cell, then the
                // aliases across the first row and a "value" label followed by the counts in the
                // second. For example, the header row reads Male, Female and the next row reads
                // value, 40, 25.
                sb.Append("<table id='myHTMLTable' style='visibility:hidden; HEIGHT: 0px;' border='1' align='left'>");
                sb.Append("<tr>");
                sb.Append("<td style='width:25px'></td>");
                for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
                {
                    sb.Append("<td>");
                    sb.Append(HttpUtility.HtmlEncode(Ds.Tables[0].Rows[i]["FieldAlias"].ToString()));
                    sb.Append("</td>");
                }
                sb.Append("</tr>");
                sb.Append("<tr>");
                sb.Append("<td> value </td>");
                for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
                {
                    sb.Append("<td>");
                    sb.Append(HttpUtility.HtmlEncode(Ds.Tables[0].Rows[i]["mCount"].ToString()));
                    sb.Append("</td>");
                }
                sb.Append("</tr>");
                sb.Append("</table>");

            }

            // The script follows the tables in the same literal, so the #myHTMLTable selector
            // finds the table once the script runs.
            sb.Append("<script type='text/javascript'>");
            sb.Append("$('#myHTMLTable').convertToFusionCharts({");
            sb.Append("swfPath: 'Charts',width: '400', height: '300',");
            sb.Append("type: '");
            sb.Append(DDLReportType.Text);
            sb.Append("',");
            sb.Append("data: '#myHTMLTable',");
            sb.Append("dataFormat:'HTMLTable'");
            sb.Append("});");
            sb.Append("</script>");
            // The whole fragment is rendered through one Literal, replacing any chart from a
            // previous postback.
            Literal1.Text = sb.ToString();
        }
        else
        {
            Literal1.Text = "Details Not Found ...";
        }
    }


    /// <summary>
    /// The button and both list handlers all redraw from the lists' current selections.
    /// </summary>
    protected void cmdDisplay_Click(object sender, EventArgs e)
    {
        DisplayGraph();
    }
    protected void ddlReportName_SelectedIndexChanged(object sender, EventArgs e)
    {
        DisplayGraph();
    }
    protected void DDLReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        DisplayGraph();
    }

    /// <summary>
    /// The Theme property must be assigned during PreInit, because ASP.NET rejects a theme set
    /// later in the page life cycle.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        this.Theme = General.LoadTheme();
    }
}
