/*
 * Shows the achievement entries recorded against one goal as a grouped grid, with a summary of
 * target, achieved total, measures and variance. On first load, Page_Load decodes the goal id from
 * the query string and loads the rows through SynoDor.AppraisalTrans. It inserts a title row
 * before each run of entries that share an EntryType, then binds the table to GridView1. While
 * binding, GridView1_RowDataBound hides the id columns, formats values and dates, styles the title
 * rows and adds document links. ShowTotal then reads the rendered grid cells to sum achieved
 * values and fill the summary labels, so it must run after DataBind.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;


public partial class PMS_ShowGoalAchieveList : System.Web.UI.Page
{    
    /// <summary>
    /// Folder prefix joined to each row's document file name to build the download path passed to
    /// fdm.aspx.
    /// </summary>
    private string GoalAchieveDoc_DocPath = "/EmpDoc/GoalAchievement/";
    /// <summary>
    /// The target value, target date and measures are filled by reference from
    /// GetSubGoalAchieveList and read as text by ShowTotal.
    /// </summary>
    private string mGoalId = "", mTargetValue="",mTargetDate="",mMeasures="",mManagerGoal="";
    /// <summary>
    /// Cell positions in each GridView1 row, which must match the column order of the data source;
    /// the hidden cells still hold their text, and the row handler reads it.
    /// </summary>
    private const int cGoalId = 0, cAppraisalAppId = 1, cGoalDef = 2, cRemark = 3, cEmpValue = 4, cCompDt = 5, cEntryDt = 6, cEntryType = 7;
    private const int cHod_EmpCode=8, cemp_t_code=9, cemp_name=10;
    private const int CAchieveDoc =11;
    private SynoDor.AppraisalTrans objAppraisalTrans;
        
    protected void Page_Load(object sender, EventArgs e)
    {
        string lvscope;
        DataTable lDT;
        int i, totalRow;
        DataRow nr;
        // The grid is built only on the first request; postbacks keep the earlier output.
        if (!(IsPostBack))
        {
            try
            {
                // Without a "req" parameter, nothing is loaded and the grid stays unbound.
                if(Request.QueryString["req"]!=null)
                {
                    General.GetCurrentEmp();
                    mGoalId=General.DecodeData(Request.QueryString["req"]);
                    lvscope=General.DecodeData(Request.QueryString["GoalFor"]);
                    
                    // The provider string is read from Session under the name of the Provider enum
                    // value.
                    objAppraisalTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session[General.EnumDataSources.Provider.ToString()]));
                    // Configures SqlDataSource1 for this goal and sets the target, date and
                    // measures fields through the ref parameters.
                    objAppraisalTrans.GetSubGoalAchieveList(ref SqlDataSource1,mGoalId, ref mTargetValue, ref mTargetDate, ref mMeasures);

                    // Copies the rows into a DataTable so that title rows can be inserted before
                    // binding.
                    lDT = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
                   
                    // totalRow holds the EntryType of the current group, and 0 means no group has
                    // been seen yet.
                    totalRow = 0;totalRow = 0; 
                    if (lDT != null && lDT.Rows.Count > 0)
                    {
                        
                        // The first title row comes from row 0's EntryType: 1 gives "Task", 2
                        // gives "Measures" and 0 copies that row's GoalDef. All its other columns
                        // stay null.
                        nr = lDT.NewRow();
                        if(Convert.ToString(lDT.Rows[0]["EntryType"])=="1"){
                            nr["GoalDef"] = "Task";
                        }
                        else if(Convert.ToString(lDT.Rows[0]["EntryType"])=="2"){
                            nr["GoalDef"] = "Measures";
                        }
                        else if(Convert.ToString(lDT.Rows[0]["EntryType"])=="0"){
                            nr["GoalDef"] = lDT.Rows[0]["GoalDef"].ToString();
                        }
                        lDT.Rows.InsertAt(nr, 0);

                        // Rows.Count grows as titles are inserted, so the loop also walks the new
                        // rows. Title rows have an empty EntryType and are skipped. Example: types
                        // [1,1,2] become [Task,1,1] first; at i=3 the type changes to 2, so
                        // "Measures" is inserted there, and the moved type-2 row is then met at
                        // i=4 with totalRow already 2.
                        for (i = 0; i < lDT.Rows.Count; i++)
                        {
                            if(lDT.Rows[i]["EntryType"].ToString()!="")
                            {
                                if (totalRow == 0)
                                {
                                    totalRow = Convert.ToInt32(lDT.Rows[i]["EntryType"].ToString());
                                }

                                if (totalRow != Convert.ToInt32(lDT.Rows[i]["EntryType"].ToString()))
                                {
                                    totalRow = Convert.ToInt32(lDT.Rows[i]["EntryType"].ToString());
                                    nr = lDT.NewRow();
                                    if(Convert.ToString(lDT.Rows[i]["EntryType"])=="1"){
                                        nr["GoalDef"] = "Task";
                                    }
                                    else if(Convert.ToString(lDT.Rows[i]["EntryType"])=="2"){
                                        nr["GoalDef"] = "Measures";
                                    }
                                    else if(Convert.ToString(lDT.Rows[i]["EntryType"])=="0"){
                                        nr["GoalDef"] = lDT.Rows[i]["GoalDef"].ToString();
                                    }
                                    lDT.Rows.InsertAt(nr, i);
                                }
                            }
                        }
                    }
                    // GridView1_RowDataBound runs for each row during DataBind, and
                    // GridView1_DataBound runs once at the end.
                    GridView1.DataSource = lDT;
                    GridView1.DataBind();

                    lblConfidential.Text = "";
                    // Scope "1" hides the whole grid and shows only the "Confidential" label;
                    // ShowTotal still runs afterwards.
                    if(lvscope=="1")
                    {
                        GridView1.Visible = false;
                        lblConfidential.Text = "Confidential";
                    }

                    ShowTotal();
                }
            }
            catch (Exception ex)
            {
                // The exception is kept in a shared field for the error page. Passing false to
                // Redirect leaves the current request running instead of aborting the thread.
                SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // A page theme can only be assigned during PreInit, before controls are created.
        this.Page.Theme=General.LoadTheme();
    }

    /// <summary>
    /// Fills the summary labels from the target fields and the rows already rendered in GridView1.
    /// </summary>
    private void ShowTotal()
    {
        try
        {
            double lvTotalValue;
            int i;
            double lvVarience;
            if(Request.QueryString["req"]!=null)
            {
                lvTotalValue=0;
                
                mGoalId=General.DecodeData(Request.QueryString["req"]);
          
                objAppraisalTrans=new SynoDor.AppraisalTrans(Convert.ToString(Session[General.EnumDataSources.Provider.ToString()]));
                // Repeats the lookup so that mTargetValue, mTargetDate and mMeasures are refreshed
                // before the labels are built.
                objAppraisalTrans.GetSubGoalAchieveList(ref SqlDataSource1,mGoalId, ref mTargetValue, ref mTargetDate, ref mMeasures);

                lblTargetValue.Text = "Target Value : " + String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(mTargetValue));
                if (mTargetDate != "")
                {
                    lblTargetDate.Text = "Target Date : " + SpineCommon.GlobalFunctions.FormatDate(mTargetDate, SpineCommon.GlobalFunctions.DateFormat.DisplayFormat);
                }

                // Sums the displayed Value cells after GridView1_RowDataBound has reformatted
                // them. Val reads "12.50" as 12.5 and the "N.A" shown for zero values as 0.
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    lvTotalValue = lvTotalValue + Microsoft.VisualBasic.Conversion.Val(GridView1.Rows[i].Cells[cEmpValue].Text);                                                                              
                }
                
                lblAchievedValueDisp.Text = "Achieved value : ";
                lblAchievedValue.Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(lvTotalValue));
                
                // Red means the achieved total is below the target; reaching or passing the target
                // shows blue.
                if (Microsoft.VisualBasic.Conversion.Val(lvTotalValue) < Microsoft.VisualBasic.Conversion.Val(mTargetValue))
                {
                    lblAchievedValue.ForeColor = Color.Red;
                }
                else
                {
                    lblAchievedValue.ForeColor = Color.Blue;                    
                }
                
                
                if (mMeasures != "")
                {
                    // The measures text is HTML-encoded because the label also carries raw markup.
                    lblMeasures.Text = "| <b>Measures :</b> " + Server.HtmlEncode(mMeasures);
                }
                else
                {
                    lblMeasures.Text = "";
                }

                // Example: a target of 100 with 60 achieved gives 40, which is shown in red as
                // "40.00". With 120 achieved the result is -20, which is shown in green as
                // "20.00".
                lvVarience = Microsoft.VisualBasic.Conversion.Val(mTargetValue) - lvTotalValue;
                if (lvVarience > 0 && lvVarience < Microsoft.VisualBasic.Conversion.Val(mTargetValue))
                {
                    lblVarianceValue.Text = "Variance Value : <span style='color:red'>" + String.Format("{0:0.00}", lvVarience) + "</span>";
                }
                else
                {
                    lblVarianceValue.Text = "Variance Value : <span style='color:#0CBB0C'>" + String.Format("{0:0.00}", Math.Abs(lvVarience)) + "</span>";
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Runs once per header and data row while GridView1 binds, and changes both the cell text and
    /// the layout.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        HyperLink myHyperLink;
        System.Text.StringBuilder msb;
        HyperLink hlnk;

        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Id, type and HOD columns are hidden but kept, because later steps read their text
            // from the cells.
            e.Row.Cells[cGoalId].Visible = false;
            e.Row.Cells[cAppraisalAppId].Visible = false;
            e.Row.Cells[cGoalDef].Visible = false;
            e.Row.Cells[cEntryType].Visible = false;
            e.Row.Cells[cHod_EmpCode].Visible = false;
            e.Row.Cells[cemp_t_code].Visible = false;
            e.Row.Cells[cemp_name].Visible = false;
            e.Row.Cells[cHod_EmpCode].Visible = false;
            e.Row.Cells[cemp_t_code].Visible = false;
            e.Row.Cells[cemp_name].Visible = false;
            e.Row.Cells[cEmpValue].Text = "Value";
            e.Row.Cells[cCompDt].Text = "Completion date";
            e.Row.Cells[cEntryDt].Text = "Entry date";
            e.Row.Cells[CAchieveDoc].Text = "Document";
            
            // The column widths add up to 100 percent across the visible Remark, Value, both date
            // columns and Document.
            e.Row.Cells[cRemark].Width = new Unit(60,UnitType.Percentage);
            e.Row.Cells[cEmpValue].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[cCompDt].Width = new Unit(12, UnitType.Percentage);
            e.Row.Cells[cEntryDt].Width = new Unit(12, UnitType.Percentage);
            e.Row.Cells[CAchieveDoc].Width = new Unit(6, UnitType.Percentage);
        }
        

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cGoalId].Visible = false;
            e.Row.Cells[cAppraisalAppId].Visible = false;
            e.Row.Cells[cGoalDef].Visible = false;
            e.Row.Cells[cEntryType].Visible = false;
            e.Row.Cells[cHod_EmpCode].Visible = false;
            e.Row.Cells[cemp_t_code].Visible = false;
            e.Row.Cells[cemp_name].Visible = false;
            e.Row.Cells[cHod_EmpCode].Visible = false;
            e.Row.Cells[cemp_t_code].Visible = false;
            e.Row.Cells[cemp_name].Visible = false;
            
            e.Row.Cells[cEmpValue].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[cEntryDt].HorizontalAlign = HorizontalAlign.Center;
            e.Row.Cells[cCompDt].HorizontalAlign = HorizontalAlign.Center;
            e.Row.Cells[CAchieveDoc].HorizontalAlign = HorizontalAlign.Center;

            // A null value renders as "&nbsp;" and is left unchanged. A zero becomes "N.A", and
            // any other value is shown with two decimals.
            if (e.Row.Cells[cEmpValue].Text != "&nbsp;")
            {
                if (Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cEmpValue].Text) == 0)
                {
                    e.Row.Cells[cEmpValue].Text = "N.A";
                }
                else
                {
                    e.Row.Cells[cEmpValue].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cEmpValue].Text));
                    
                }
            }
            if(e.Row.Cells[cCompDt].Text!= "&nbsp;")
            {
                e.Row.Cells[cCompDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cCompDt].Text, SpineCommon.GlobalFunctions.DateFormat.DisplayFormat);
            }
            if (e.Row.Cells[cEntryDt].Text != "&nbsp;")
            {
                // The entry date is shown as both date and time, built from the same cell text.
                e.Row.Cells[cEntryDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cEntryDt].Text, SpineCommon.GlobalFunctions.DateFormat.DisplayFormat) + " " + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cEntryDt].Text, SpineCommon.GlobalFunctions.DateFormat.TimeFormat);
            }

            if (e.Row.Cells[cGoalId].Text != "" && e.Row.Cells[cAppraisalAppId].Text == "&nbsp;")
            {
                e.Row.Cells[cRemark].Text = "N.A";
            }

            // For Task and Measures entries, the remark spans the row and the value and date cells
            // are hidden.
            if (e.Row.Cells[cEntryType].Text == "1" || e.Row.Cells[cEntryType].Text == "2")
            {
                e.Row.Cells[cRemark].ColumnSpan = (e.Row.Cells.Count - 3);
                e.Row.Cells[cEmpValue].Visible = false;
                e.Row.Cells[cCompDt].Visible = false;
                e.Row.Cells[cEntryDt].Visible = false;
            }
            // Title rows inserted by Page_Load have a null GoalId, which renders as "&nbsp;". They
            // show their GoalDef as a bold khaki band and hide every other visible cell.
            if (e.Row.Cells[cGoalId].Text == "&nbsp;")
            {
                e.Row.Cells[cRemark].ColumnSpan = (e.Row.Cells.Count - 3);
                e.Row.Cells[cRemark].Text = e.Row.Cells[cGoalDef].Text;
                e.Row.Cells[cRemark].Height = new Unit(18,UnitType.Pixel);
                e.Row.Cells[cRemark].BackColor = System.Drawing.Color.FromName("Khaki");
                e.Row.Cells[cRemark].ForeColor = System.Drawing.Color.FromName("#0066ff");
                e.Row.Cells[cRemark].Font.Size = new FontUnit(10,UnitType.Point);
                e.Row.Cells[cRemark].Font.Bold = true;
                e.Row.Cells[cEmpValue].Visible = false;
                e.Row.Cells[cCompDt].Visible = false;
                e.Row.Cells[cEntryDt].Visible = false;
                e.Row.Cells[CAchieveDoc].Visible = false;
            }

            // A nonzero HOD code adds a "By HOD" line above the remark. The code and name are
            // decoded and then encoded again, so cell text that is already encoded is not encoded
            // twice.
            if (Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cHod_EmpCode].Text) != 0)
            {
                e.Row.Cells[cRemark].Text = "<table width='100%' border='0' cellpadding='0' cellspacing='0'><tr style='background-color:#F9F9F9'><td style='color:#996633; vertical-align:top ;padding-left:0px'><b>By HOD :</b> "  + Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[cemp_t_code].Text).Trim()) +  " - " + Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[cemp_name].Text).Trim()) + "</td></tr><tr><td style='height:5px'></td></tr></table>" + e.Row.Cells[cRemark].Text;
            }

            // When a file name is present, a "View" link is added to the cell and opens fdm.aspx
            // in a new window. Once the cell has child controls, it renders them instead of its
            // Text.
            if(e.Row.Cells[CAchieveDoc].Text!="" && e.Row.Cells[CAchieveDoc].Text!="&nbsp;")
            {
                //Add new Hyperlink control
                hlnk = new HyperLink();
                hlnk.Text = "View";                
                hlnk.NavigateUrl="";
                myHyperLink = hlnk;
                e.Row.Cells[CAchieveDoc].Controls.Add(myHyperLink);
                myHyperLink.Target = "_blank";

                msb = new System.Text.StringBuilder();
                msb.Append("../fdm.aspx?fpath=");
                // Both the full path and the bare file name pass through General.EncodeData before
                // they go into the query string.
                msb.Append(General.EncodeData(GoalAchieveDoc_DocPath + Convert.ToString(e.Row.Cells[CAchieveDoc].Text)));
                msb.Append("&fname=");
                msb.Append(General.EncodeData(Convert.ToString(e.Row.Cells[CAchieveDoc].Text)));
                myHyperLink.NavigateUrl = msb.ToString();
            }
        }
    }
    
    /// <summary>
    /// Runs after every row is bound. An empty grid shows a message and a zero achieved value.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No records found.";
            lblAchievedValue.Text = "0.00";
        }
        else
        {
            lblMsg.Text = "";
        }
    }
}
