/*
 * Code-behind for the assets list. On the first request, Page_Load checks access and sets the
 * title. On every request it hands SqlDataSource1 to EmpPersonalDetail.CallFill_Assets, with
 * either General.GetCurrentEmp() or the number decoded from the MgrDesk query value. GridView1
 * then binds to that source: RowDataBound renames header cells by column name and reformats data
 * cells by fixed position, and DataBound reports an empty result. The theme is applied in PreInit.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using SpineCommon;
using Microsoft.VisualBasic;


/// <summary>
/// IRequiresSessionState gives the read/write session access that Page_Load needs for
/// Session["Provider"].
/// </summary>
public class AssetsList : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{   
    protected Label Label1;
    protected Label lblMsg;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    /// <summary>
    /// Rebuilt in Page_Load on every request; it does not survive across postbacks.
    /// </summary>
    EmpPersonalDetail obj;  
    #region "РЪРЪРЪРЪРЪРЪРЪ Page Level Functions РЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪ"
    protected void Page_Load(object sender, System.EventArgs e)
    {
        if (!(Page.IsPostBack))
        {
            // Runs only on the initial request. A result of 0 skips everything below, so
            // SqlDataSource1 is left as built and lblMsg keeps its markup text.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0 )
                return ;
            
            // A missing mnusr value becomes an empty string instead of null.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
        }

        lblMsg.Text = "";        

        // Convert.ToString turns a missing session entry into an empty string.
        obj  =new EmpPersonalDetail(Convert.ToString(Session["Provider"]));              

        // An empty decoded MgrDesk selects General.GetCurrentEmp(). Otherwise the decoded text
        // must parse as Int32 or Convert.ToInt32 throws; for example, decoded "1042" passes 1042.
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            obj.CallFill_Assets(ref SqlDataSource1,General.GetCurrentEmp());
       else
            obj.CallFill_Assets(ref SqlDataSource1,Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));       
    }
    #endregion      

    #region "РЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪ Controls Functions РЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪРЪ"
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        // Zero rows raises the info message; otherwise lblMsg is cleared.
        if (GridView1.Rows.Count == 0)
            Message.ShowInfo(this, "No details available", "Info");
        else
            lblMsg.Text = "";
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex is -1 for the header row. Its text is the source column name, matched here in
        // lower case: AssetCost becomes "Assets Cost", 10% wide and right aligned. Names not
        // listed keep their text.
        if (e.Row.RowIndex == -1)
        {
            for (int c = 0; c < e.Row.Cells.Count; c++)
            {
                switch (e.Row.Cells[c].Text.ToLower())
                {
                    case "assetcode":
                        e.Row.Cells[c].Text = "Assets Code";                        
                        e.Row.Cells[c].Width = new Unit(15, UnitType.Percentage);
                        break;

                    case "assetsrno":
                        e.Row.Cells[c].Text = "Assets Serial No.";
                        e.Row.Cells[c].Width = new Unit(10, UnitType.Percentage);
                        break;

                    case "assetcost":
                        e.Row.Cells[c].Text = "Assets Cost";
                        e.Row.Cells[c].Width = new Unit(10, UnitType.Percentage);
                        e.Row.Cells[c].HorizontalAlign = HorizontalAlign.Right;
                        break;

                    case "assetdesc":
                        e.Row.Cells[c].Text = "Assets Desc. and Remark";
                        e.Row.Cells[c].Width = new Unit(25, UnitType.Percentage);
                        break;

                    case "issuedt":
                        e.Row.Cells[c].Text = "Issue Date";
                        e.Row.Cells[c].Width = new Unit(10, UnitType.Percentage);
                        break;

                    case "remarks":
                        e.Row.Cells[c].Text = "Remarks";
                        // The header is hidden by name, but data rows hide cell 6 by index. Both
                        // must refer to the same column, or the headers shift against the data.
                        e.Row.Cells[c].Visible = false;
                        e.Row.Cells[c].Width = new Unit(18, UnitType.Percentage);                        
                        break;

                    case "articlename":
                        e.Row.Cells[c].Text = "Assets Name";
                        break;

                    case "recddt":
                        e.Row.Cells[c].Text = "Recover Date";
                        e.Row.Cells[c].Width = new Unit(12, UnitType.Percentage);
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Conversion.Val reads the leading number, so "1250.5" shows as 1250.50. Text without
            // a leading number, such as &nbsp; in an empty cell, shows as 0.00.
            e.Row.Cells[4].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[4].Text ?? ""));            
            e.Row.Cells[5].Text = GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);
            e.Row.Cells[6].Visible = false;

            // HtmlDecode turns an empty cell's &nbsp; into a non-breaking space, which Trim
            // removes, so empty cells get no label.
            if (Server.HtmlDecode(e.Row.Cells[3].Text).Trim() != "")
                e.Row.Cells[3].Text = "<b>Assets Desc.:</b>" + e.Row.Cells[3].Text;

            // Cell 6 is hidden above, but its text is still read here, so its content appears
            // inside cell 3 instead.
            if (Server.HtmlDecode(e.Row.Cells[6].Text).Trim() != "")
                e.Row.Cells[3].Text = e.Row.Cells[3].Text + "</br> <b>Narration:</b>" + e.Row.Cells[6].Text;
            
            e.Row.Cells[7].Text = GlobalFunctions.FormatDate(e.Row.Cells[7].Text, 6);

            e.Row.Cells[4].Style.Add("text-align", "right");
        }
    }    
    #endregion

    private void Page_PreInit(object sender, EventArgs e)
    {
        // Page.Theme can be set only up to PreInit; setting it later throws.
        this.Page.Theme = General.LoadTheme();
    }
}
