/*
 * Maintains the meal menu for one date and meal type. FillGrid lists the items for the chosen date
 * and type. A menu click opens an edit view of sixteen item boxes, filled blank, from the grid's
 * rows, or from a popup that pages through ten-day windows of stored menus. btnSave_Click saves
 * the non-empty boxes as one list, then returns to the refreshed list. State between postbacks
 * lives in controls: lblDate and lblType snapshot the date and type when editing starts, and
 * hidden fields hold the popup window. A separate action mails the day's full menu to filtered
 * employees, one at a time.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using SpineCommon;
using BridaFen;
using HRUserSetup;


using System.Collections.Generic;

public partial class MealMast : System.Web.UI.Page
{
    const byte cEdit = (byte)0;
    const byte cMealDate = (byte)1;
    const byte cMealDesc = (byte)2;
    const byte cMealMenuCpy = (byte)3;

    /// <summary>
    /// Recreated from the session's Provider string in every method that uses it, so no method
    /// relies on a value left by an earlier call or request.
    /// </summary>
    private BridaFen.ThoughtDef objthought = null;

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Message labels are cleared on every request, postbacks included, so text from a previous
        // action never carries over into the next response.
        lblMsg.Visible = false;
        lblErrMsg1.Text = "";
        lblMsg.Text = "";
        lblModelV.Text = "";
        lblMsg1.Text = "";
        if (!(IsPostBack))
        {
            // The access check receives the app-relative path plus the query string; a result of 0
            // stops all first-load setup, leaving the type list empty and the grid unfilled.
            int intMenuPageStatus = General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query);

            if (intMenuPageStatus == 0)
            {
                return;
            }

            // A missing mnusr value becomes an empty string through the ?? fallback before the
            // title lookup.
            Label10.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,18");

            // The stored "mnusr=..." fragment is appended by btnRestrict_Click to its redirect
            // URL; it stays empty when the query has no mnusr value.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }



            // These three display names must match the case labels in GetMealType exactly, or that
            // method returns an empty string and the data layer receives an empty meal type.
            dpType1.Items.Clear();
            dpType1.Items.Add("Lunch");
            dpType1.Items.Add("Breakfast");
            dpType1.Items.Add("Dinner");
            dpType1.Text = "Lunch";

            // Defaults to today using format code 6, the same code used for every displayed date
            // here, so the text passes the ValidateDate checks that FillGrid and the menu handlers
            // run.
            txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Now.Date, 6);

            FillGrid();
        }
    }

    

    /// <summary>
    /// Saves the edit view. The date and type come from lblDate and lblType, which
    /// Menu1_MenuItemClick copied when editing began, not from the live top-of-page controls. Each
    /// box is trimmed and added only if non-empty, in box order. Blank boxes leave no gap. For
    /// example, "Rice" in box 1, nothing in box 2 and "Dal" in box 3 give the list ["Rice", "Dal"].
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        ArrayList arr = new ArrayList();
        TextBox tbx = new TextBox();
        if (lblDate.Text == "")
        {
            Message.ShowError(this, "* Date can not be empty.", "Error");
        }
        else if (!GlobalFunctions.ValidateDate(lblDate.Text))
        {
            Message.ShowError(this, "* Date should be in dd-MMM-yy format.", "Error");
        }
        else
        {
            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
            if (txtOpt1.Text.Trim() != "")
            {
                arr.Add(txtOpt1.Text.Trim());
            }
            if (txtOpt2.Text.Trim() != "")
            {
                arr.Add(txtOpt2.Text.Trim());
            }
            if (txtOpt3.Text.Trim() != "")
            {
                arr.Add(txtOpt3.Text.Trim());
            }
            if (txtOpt4.Text.Trim() != "")
            {
                arr.Add(txtOpt4.Text.Trim());
            }
            if (txtOpt5.Text.Trim() != "")
            {
                arr.Add(txtOpt5.Text.Trim());
            } 
            if (txtOpt6.Text.Trim() != "")
            {
                arr.Add(txtOpt6.Text.Trim());
            }
            if (txtOpt7.Text.Trim() != "")
            {
                arr.Add(txtOpt7.Text.Trim());
            }
            if (txtOpt8.Text.Trim() != "")
            {
                arr.Add(txtOpt8.Text.Trim());
            }
            if (txtOpt9.Text.Trim() != "")
            {
                arr.Add(txtOpt9.Text.Trim());
            }
            if (txtOpt10.Text.Trim() != "")
            {
                arr.Add(txtOpt10.Text.Trim());
            }
            if (txtOpt11.Text.Trim() != "")
            {
                arr.Add(txtOpt11.Text.Trim());
            }
            if (txtOpt12.Text.Trim() != "")
            {
                arr.Add(txtOpt12.Text.Trim());
            }
            if (txtOpt13.Text.Trim() != "")
            {
                arr.Add(txtOpt13.Text.Trim());
            }
            if (txtOpt14.Text.Trim() != "")
            {
                arr.Add(txtOpt14.Text.Trim());
            }
            if (txtOpt15.Text.Trim() != "")
            {
                arr.Add(txtOpt15.Text.Trim());
            }
            if (txtOpt16.Text.Trim() != "")
            {
                arr.Add(txtOpt16.Text.Trim());
            }
                // The date is parsed with Convert.ToDateTime after ValidateDate has accepted it,
                // and the type label is turned into its one-letter code by GetMealType; a false
                // result keeps the user on the edit view with the boxes intact.
                if (!objthought.SaveMeal(arr, Convert.ToDateTime(lblDate.Text), GetMealType(lblType.Text)))
                {
                    lblMsg.Visible = true;
                    Message.ShowError(this, "Record not saved or modified", "Error");
                }
                else
                {
                    // FillGrid reloads from txtFromDate and dpType1, so the list shown after
                    // saving reflects those controls, which may differ from lblDate and lblType if
                    // they were changed after editing started.
                    FillGrid();
                    GridView1.DataBind();
                    // View index 0 is the list view and 1 is the edit view; Menu1_MenuItemClick
                    // and btnClear_Click switch between the same two indexes.
                    MultiView1.ActiveViewIndex = 0;
                    Message.ShowSuccess(this, "Record saved successfully", "Success");
                }
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        
    }

    /// <summary>
    /// Non-data rows have RowIndex -1. Header cells are matched by lower-cased column name: srno is
    /// hidden, and mealdesc is relabelled and stretched to full width. For data rows, cell 1 is
    /// overwritten with a proper-cased copy of cell 0 and then hidden. Cell 0 keeps the stored
    /// text, which the Modify branch copies into the boxes. For example, "PANEER TIKKA" in cell 0
    /// yields "Paneer Tikka" in the hidden cell 1.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Footer rows also have RowIndex -1, but their cell text matches neither case label, so
        // the switch leaves them unchanged.
        if (e.Row.RowIndex == -1)
        {


            for (int index = 0; index < e.Row.Cells.Count; index++)
            {
                switch (e.Row.Cells[index].Text.ToLower())
                {
                    case "srno":

                        e.Row.Cells[index].Visible = false;

                        break;
                    

                    case "mealdesc":

                        e.Row.Cells[index].Text = "Menu Items";
                        e.Row.Cells[index].Width = new Unit(100, UnitType.Percentage);
                        break;
                }
            }
        }
        else
        {
            if (e.Row.RowIndex > -1)
            {
                e.Row.Cells[1].Text = Microsoft.VisualBasic.Strings.StrConv(e.Row.Cells[0].Text, Microsoft.VisualBasic.VbStrConv.ProperCase, 0);
                e.Row.Cells[1].Visible = false;
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind, including the null binds FillGrid does for a bad date, so this
        // info message can follow the date error message in the same response.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Every menu item first copies the top date and type into lblDate and lblType and clears all
    /// sixteen boxes. Later saving and copying use that snapshot. Add New then opens an empty edit
    /// view after date checks. Modify also requires at least one grid row and fills the boxes from
    /// it.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        int intAdjType = 0;

        objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
        TextBox tbx = new TextBox();

        // The snapshot is taken before validation, so even a rejected click replaces the previous
        // lblDate and lblType values.
        lblDate.Text = txtFromDate.Text;
        lblType.Text = dpType1.Text;
        // Clearing first means Modify leaves boxes past the last grid row empty, rather than
        // holding items from an earlier edit.
        EmptyFill();
        if (e.Item.Text.Trim() == "Add New")
        {
            if (lblDate.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "Date can not be blank", "Error");
            }
            else if (!(GlobalFunctions.ValidateDate(lblDate.Text.Trim())))
            {
                Message.ShowError(this, "Date should be in dd-MMM-yy format.", "Error");
            }
            else
            {
                MultiView1.ActiveViewIndex = 1;
            }
        }
        else if (e.Item.Text.Trim() == "Modify")
        {
            // The row check comes before the date checks, so an empty grid reports missing data
            // even when the date is also invalid.
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo(this, "No data found to modify.", "Info");
            }
            else if (lblDate.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "Date can not be blank", "Error");
            }
            else if (!(GlobalFunctions.ValidateDate(lblDate.Text.Trim())))
            {
                Message.ShowError(this, "Date should be in dd-MMM-yy format.", "Error");
            }
            else
            {
                // Grid row i is copied into box i+1 from cell 0, the stored text rather than the
                // proper-cased hidden copy. Rows beyond the sixteenth match no branch and are not
                // copied, so at most sixteen items reach the edit view.
                for(intAdjType=0;intAdjType<GridView1.Rows.Count;intAdjType++)
                {
                    if(intAdjType==0)
                    {
                        txtOpt1.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 1)
                    {
                        txtOpt2.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 2)
                    {
                        txtOpt3.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 3)
                    {
                        txtOpt4.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 4)
                    {
                        txtOpt5.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 5)
                    {
                        txtOpt6.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 6)
                    {
                        txtOpt7.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 7)
                    {
                        txtOpt8.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 8)
                    {
                        txtOpt9.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 9)
                    {
                        txtOpt10.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 10)
                    {
                        txtOpt11.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 11)
                    {
                        txtOpt12.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 12)
                    {
                        txtOpt13.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 13)
                    {
                        txtOpt14.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 14)
                    {
                        txtOpt15.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                    else if (intAdjType == 15)
                    {
                        txtOpt16.Text = GridView1.Rows[intAdjType].Cells[0].Text;
                    }
                }
                MultiView1.ActiveViewIndex = 1;
            }
        }
        else if (e.Item.Text.Trim() == "Send Email")
        {
        }


    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {

    }


    /// <summary>
    /// Maps a display name to the one-letter code used by the data calls and by the MealType
    /// filters in SendEmail. Matching is case-sensitive, so "Dinner" gives "D" but "dinner" gives
    /// an empty string.
    /// </summary>
    private string GetMealType(string mType)
    {
        string strType = "";

        switch (mType)
        {
            case "Lunch":

                strType = "L";

                break;
            case "Breakfast":

                strType = "B";

                break;
            case "Dinner":

                strType = "D";

                break;                        
        }

        return strType;
    }

    /// <summary>
    /// Reverse of GetMealType: "L", "B" and "D" map back to their display names, and any other
    /// input gives an empty string.
    /// </summary>
    private string GetMealTypeName(string mType)
    {
        string strType = "";

        switch (mType)
        {
            case "L":

                strType = "Lunch";

                break;
            case "B":

                strType = "Breakfast";

                break;
            case "D":

                strType = "Dinner";

                break;
        }

        return strType;
    }

    /// <summary>
    /// Changing the type or the date reloads the grid through FillGrid, which repeats the date
    /// validation on each change.
    /// </summary>
    protected void dpType1_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void txtFromDate_TextChanged(object sender, EventArgs e)
    {
        FillGrid();

    }

    /// <summary>
    /// Loads the list for txtFromDate and dpType1. An empty or invalid date shows an error, binds
    /// the grid to null and returns before any data call. A valid date is parsed and passed with
    /// the type code to FillMeal, which receives SqlDataSource1 by reference.
    /// </summary>
    private void FillGrid()
    {
            if (txtFromDate.Text == "")
            {
                Message.ShowError(this, "Date can not be empty.", "Error");
                // Binding to null empties the grid, so an invalid date never leaves the previous
                // date's menu on screen where Modify or Send Email could act on it.
                GridView1.DataSource = null;
                GridView1.DataBind();
                return;
            }
            if (!GlobalFunctions.ValidateDate(txtFromDate.Text))
            {
                Message.ShowError(this, "Date should be in dd-MMM-yy format.", "Error");
                GridView1.DataSource = null;
                GridView1.DataBind();
                return;
            }
            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
            objthought.FillMeal(ref SqlDataSource1, Convert.ToDateTime(txtFromDate.Text), GetMealType(dpType1.Text));
    }

    /// <summary>
    /// Returns to the list view without clearing the boxes; the next menu click empties them
    /// through EmptyFill anyway.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Resets all sixteen item boxes. Both Menu1_MenuItemClick and the copy-from-popup handler call
    /// this before filling, so fewer new items never leave old ones behind.
    /// </summary>
    private void EmptyFill()
    {
        txtOpt1.Text = "";
        txtOpt2.Text = "";
        txtOpt3.Text = "";
        txtOpt4.Text = "";
        txtOpt5.Text = "";
        txtOpt6.Text = "";
        txtOpt7.Text = "";
        txtOpt8.Text = "";
        txtOpt9.Text = "";
        txtOpt10.Text = "";
        txtOpt11.Text = "";
        txtOpt12.Text = "";
        txtOpt13.Text = "";
        txtOpt14.Text = "";
        txtOpt15.Text = "";
        txtOpt16.Text = "";
    }

    /// <summary>
    /// ASP.NET only accepts a Page.Theme assignment during PreInit or earlier; assigning it in
    /// Page_Load would throw an InvalidOperationException.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #region Copy menu

    /// <summary>
    /// Opens the copy popup on a window that ends on the edited date and starts ten days earlier,
    /// eleven calendar days inclusive. The bounds are stored in hidden fields for btnNext_Click and
    /// btnPrevious_Click. An empty or invalid lblDate does nothing and gives no message. Any
    /// exception is recorded in GlobalFunctions.gException, and the user is redirected to the error
    /// page.
    /// </summary>
    protected void btnCopy_Click(object sender, EventArgs e)
    {
        try
        {

            if (lblDate.Text.Trim() != string.Empty && GlobalFunctions.ValidateDate(lblDate.Text.Trim()))
            {
                // Worked example: an edited date of 15 March gives 5 March as the start and 15
                // March as the end. Both are stored as culture-formatted DateTime strings and
                // re-parsed with the same culture later.
                hdnFromDt.Value = Convert.ToString(Convert.ToDateTime(lblDate.Text).AddDays(-10));
                hdnToDt.Value = Convert.ToString(Convert.ToDateTime(lblDate.Text));
                // Each bound shows as the formatted date plus the abbreviated weekday from the
                // "ddd" pattern, for example "Wed", bolded with inline markup.
                lblHdnFrmDt.Text = "<b>" +  GlobalFunctions.FormatDate(hdnFromDt.Value, 6) + ", " + Convert.ToDateTime(hdnFromDt.Value).ToString("ddd") + " -</b>";
                lblHdnToDt.Text = "<b>" + GlobalFunctions.FormatDate(hdnToDt.Value, 6) + ", " + Convert.ToDateTime(hdnToDt.Value).ToString("ddd") + "</b>";
                FillGridview(Convert.ToDateTime(hdnFromDt.Value), Convert.ToDateTime(hdnToDt.Value));

            }

        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            // Passing false to Response.Redirect does not end the response, so the redirect is
            // sent without the ThreadAbortException that the one-argument overload raises.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Titles the popup with the edited type and loads stored menus between both dates for that
    /// type's code. A null result skips binding and sets the message. ModalPopupExtender1.Show runs
    /// on both paths, so the popup opens even when nothing was found.
    /// </summary>
    private void FillGridview(DateTime FromDate, DateTime Todate)
    {
        try
        {
            DataSet dstemp = new DataSet();
            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
            lblPopUpHeader.Text = "Meals -" + lblType.Text;
            dstemp = objthought.FillMealByDateMealType(FromDate, Todate, GetMealType(lblType.Text));
            // A non-null but empty DataSet is bound normally; GridView2_DataBound then sets the
            // same "Menu Not Available." message when no rows result.
            if (dstemp != null)
            {
                GridView2.DataSource = dstemp;
                GridView2.DataBind();
            }
            else
            {
                lblModelV.Text = "Menu Not Available.";
            }
            ModalPopupExtender1.Show();


        }catch(Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Formats the popup grid: cell 1 holds the date, cell 2 the menu text, and cell 3 a hidden
    /// copy that GridView2_SelectedIndexChanged reads. The header captions and widths are set, but
    /// the header row is then hidden. A date that Convert.ToDateTime cannot parse reaches the catch
    /// block and redirects to the error page.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[1].Text = "Date";
                e.Row.Cells[2].Text = "Menu";
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[0].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[1].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[2].Width = new Unit(75, UnitType.Percentage);
                e.Row.Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The date is shown as the formatted value plus its weekday abbreviation, wrapped
                // in a mealMnuDt span and top-aligned so it lines up with the first menu item.
                e.Row.Cells[1].Text = "<span class='mealMnuDt'>" + GlobalFunctions.FormatDate(e.Row.Cells[1].Text, 6) + ", " + Convert.ToDateTime(e.Row.Cells[1].Text).ToString("ddd") + "</span>";
                e.Row.Cells[1].VerticalAlign = VerticalAlign.Top;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[0].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[1].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[2].Width = new Unit(75, UnitType.Percentage);
                // Each pipe becomes a span boundary, and the whole value is then wrapped once
                // more. For example, "Rice|Dal" renders as two mealMnuItm spans, "Rice" and "Dal".
                // Cell 3 is not rewritten, so it keeps the pipe-separated form.
                e.Row.Cells[2].Text = e.Row.Cells[2].Text.Replace("|", "</span><span class='mealMnuItm'>");
                e.Row.Cells[2].Text = "<span class='mealMnuItm'>" + e.Row.Cells[2].Text + "</span>";
            }


        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        try
        {
            // Any positive row count clears the message that FillGridview may have set for an
            // earlier empty window.
            if (GridView2.Rows.Count > 0)
            {
                lblModelV.Text = string.Empty;
            }
            else
            {
                lblModelV.Text = "Menu Not Available.";
            }


        }catch(Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    /// <summary>
    /// Copies the chosen day's items into the edit boxes. The pipe-separated text in hidden cell 3
    /// is split on '|', and item i goes to the box named "txtOpt" plus i+1 inside View2. For
    /// example, "Rice|Dal|Curd" fills boxes 1 to 3, and EmptyFill has already cleared the rest.
    /// Items past the last existing box find no control and are skipped.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        try { 
        string strMeals = GridView2.SelectedRow.Cells[3].Text;
            EmptyFill();
            List<string> lstMenu = new List<string>();
            lstMenu = strMeals.Split('|').ToList();
            for (int i = 0; i < lstMenu.Count; i++)
            {
                if (this.View2.FindControl("txtOpt"+(i+1).ToString()) != null)
                {
                    TextBox tbxItems = (TextBox)this.View2.FindControl("txtOpt" + (i + 1).ToString());
                    tbxItems.Text =Convert.ToString(lstMenu[i]??"");
                }
            }
            // Resetting the selection leaves no row marked as selected in the popup grid after the
            // copy.
            GridView2.SelectedIndex = -1;
        }catch(Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    protected void GridView2_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {

    }

    protected void btnNext_Click(object sender, EventArgs e)
    {
        try
        {
            hdnFromDt.Value = Convert.ToString(Convert.ToDateTime(hdnToDt.Value).AddDays(1));
            hdnToDt.Value = Convert.ToString(Convert.ToDateTime(hdnToDt.Value).AddDays(10));
            lblHdnFrmDt.Text ="<b>" + GlobalFunctions.FormatDate(hdnFromDt.Value, 6) + ", " + Convert.ToDateTime(hdnFromDt.Value).ToString("ddd") + " -</b>";
            lblHdnToDt.Text = "<b>" +  GlobalFunctions.FormatDate(hdnToDt.Value, 6) + ", " + Convert.ToDateTime(hdnToDt.Value).ToString("ddd") + "</b>";
            FillGridview(Convert.ToDateTime(hdnFromDt.Value), Convert.ToDateTime(hdnToDt.Value));

        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    /// <summary>
    /// Moves the popup window back. The new end is the day before the old start, and the new start
    /// is the old start minus ten days. The end is computed first because both lines read the old
    /// start from hdnFromDt. For example, a start of 5 March in a non-leap year gives a window of
    /// 23 February to 4 March.
    /// </summary>
    protected void btnPrevious_Click(object sender, EventArgs e)
    {
        try
        {
            hdnToDt.Value = Convert.ToString(Convert.ToDateTime(hdnFromDt.Value).AddDays(-1));
            hdnFromDt.Value = Convert.ToString(Convert.ToDateTime(hdnFromDt.Value).AddDays(-10));
            lblHdnFrmDt.Text = "<b>" + GlobalFunctions.FormatDate(hdnFromDt.Value, 6) + ", " + Convert.ToDateTime(hdnFromDt.Value).ToString("ddd") + " -</b>";
            lblHdnToDt.Text = "<b>" + GlobalFunctions.FormatDate(hdnToDt.Value, 6) + ", " + Convert.ToDateTime(hdnToDt.Value).ToString("ddd") + "</b>";
            FillGridview(Convert.ToDateTime(hdnFromDt.Value), Convert.ToDateTime(hdnToDt.Value));

        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    /// <summary>
    /// The module name "meal" is encoded before going into the query string, and the back-menu
    /// fragment is appended after "&amp;"; when hdnBackPageMnu is empty the URL simply ends in
    /// "&amp;".
    /// </summary>
    protected void btnRestrict_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/ADM/RestrictMaster.aspx?module=" + General.EncodeData("meal")+"&"+hdnBackPageMnu.Value);
    }

   

    #endregion

    #region Email

    /// <summary>
    /// Mails the menu for the date in txtFromDate, all meal types, from the admin address in the
    /// web user setup. A blank admin address stops with an error. Recipients are active, checked
    /// employees, minus any restricted groups. Restrictions come from HomePageComp after
    /// FillRestrictMast, so the Ids properties must be read after that call. Mail goes one address
    /// at a time and stops at the first failure. The result is true only when at least one mail was
    /// sent and the loop ended without a failure. Any exception returns false with no message.
    /// </summary>
    private bool SendEmail()
    {
        try
        {

            bool boolMailSent = false;
            int IntMailCount = 0;
            int IntEmpCount = 0;

            string strAdminMailAdd = string.Empty;
            string strEmpMailList = string.Empty;
            string strRestrictGradeIds = string.Empty;
            string strRestrictBranchIds = string.Empty;
            string strRestrictDeptIds = string.Empty;
            string MailBody = string.Empty;

            EmpInfo objEmpInfo = null;
            PayslipUserSetUp objPayrollUsrSetup = null;
            StringBuilder sb = null;
            StringBuilder sbEmpIds = null;
            StringBuilder sbMailBody = null;
            DataSet dsEmail = null;
            DataSet dstemp = null;

            objPayrollUsrSetup = new PayslipUserSetUp(Convert.ToString(this.Session["Provider"]));
            objPayrollUsrSetup.GetOtherWebUserSetup();
            strAdminMailAdd = objPayrollUsrSetup.AdminEmailAdd;

            if (strAdminMailAdd.Trim() == string.Empty)
            {
                Message.ShowError(this, "Email can not send, Admin Email is blank.", "Error");
                return false;            
            }
            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
            objEmpInfo = new EmpInfo(Convert.ToString(this.Session["Provider"]));
            sb = new StringBuilder();
            sbEmpIds = new StringBuilder();
            sbMailBody = new StringBuilder();
            dsEmail = new DataSet();

            dstemp = new DataSet();
            // The date is passed as the raw text box string, not a parsed DateTime; a null DataSet
            // or zero rows skips all further work and returns false without a message.
            dstemp = objthought.GetMealMenuForTheDay(txtFromDate.Text);
            if (dstemp != null)
            {
                if (dstemp.Tables[0].Rows.Count > 0)
                {

                    HomePageComp HomepageComp = new HomePageComp();

                    HomepageComp.RestrictModuleId = 1;
                    HomepageComp.FillRestrictMast();

                    // Every restriction fragment below begins with " AND ", so this base condition
                    // must come first to give a well-formed filter.
                    sb.Append(" empinfo.checker='Y' and empinfo.EmpStatus='A' ");

                    if (Convert.ToString(HomepageComp.GradeIds ?? "").Trim() != string.Empty)
                    {
                        // Grade, branch and department ids are first passed through GetMasterData,
                        // and a clause is added only when that lookup returns something; an empty
                        // lookup adds no restriction for that field.
                        strRestrictGradeIds = objthought.GetMasterData("grade", HomepageComp.GradeIds.Trim());

                        if (strRestrictGradeIds.Trim() != string.Empty)
                        {
                            sb.Append(" AND empinfo.gr_code NOT IN(");
                            sb.Append(strRestrictGradeIds.Trim());
                            sb.Append(") ");
                        }

                    }
                    if (Convert.ToString(HomepageComp.BranchIds ?? "").Trim() != string.Empty)
                    {
                        strRestrictBranchIds = objthought.GetMasterData("branch", HomepageComp.BranchIds.Trim());

                        if (strRestrictBranchIds.Trim() != string.Empty)
                        {
                            sb.Append(" AND empinfo.br_code NOT IN(");
                            sb.Append(strRestrictBranchIds.Trim());
                            sb.Append(") ");
                        }
                    }
                    if (Convert.ToString(HomepageComp.DeptIds ?? "").Trim() != string.Empty)
                    {
                        strRestrictDeptIds = objthought.GetMasterData("dept", HomepageComp.DeptIds.Trim());

                        if (strRestrictDeptIds.Trim() != string.Empty)
                        {
                            sb.Append(" AND empinfo.dept NOT IN(");
                            sb.Append(strRestrictDeptIds.Trim());
                            sb.Append(") ");
                        }
                    }

                    // Division, unit, category and group ids are inserted as stored, and the value
                    // "0" counts as no restriction, just like an empty value.
                    if (Convert.ToString(HomepageComp.DivisionIds ?? "").Trim() != string.Empty && Convert.ToString(HomepageComp.DivisionIds ?? "").Trim() != "0")
                    {
                        sb.Append(" AND empinfo.DivisionId NOT IN(");
                        sb.Append(Convert.ToString(HomepageComp.DivisionIds ?? "").Trim());
                        sb.Append(") ");
                    }

                    if (Convert.ToString(HomepageComp.UnitIds ?? "").Trim() != string.Empty && Convert.ToString(HomepageComp.UnitIds ?? "").Trim() != "0")
                    {
                        sb.Append(" AND empinfo.UnitId NOT IN(");
                        sb.Append(Convert.ToString(HomepageComp.UnitIds ?? "").Trim());
                        sb.Append(") ");
                    }

                    if (Convert.ToString(HomepageComp.CategoryIDs ?? "").Trim() != string.Empty && Convert.ToString(HomepageComp.CategoryIDs ?? "").Trim() != "0")
                    {
                        sb.Append(" AND empinfo.CategoryId NOT IN(");
                        sb.Append(Convert.ToString(HomepageComp.CategoryIDs ?? "").Trim());
                        sb.Append(") ");
                    }

                    if (Convert.ToString(HomepageComp.GroupIds ?? "").Trim() != string.Empty && Convert.ToString(HomepageComp.GroupIds ?? "").Trim() != "0")
                    {
                        sb.Append(" AND empinfo.GroupId NOT IN(");
                        sb.Append(Convert.ToString(HomepageComp.GroupIds ?? "").Trim());
                        sb.Append(") ");
                    }

                    dsEmail = new DataSet();
                    dsEmail = objEmpInfo.EmployeeDetailsList(sb.ToString(), "", false);

                    if (dsEmail != null)
                    {
                        if (dsEmail.Tables[0].Rows.Count > 0)
                        {
                            // The count includes employees without an email address, so the final
                            // message can read, for example, "Email sent to 35 employee(s) out of
                            // 40" when 5 of 40 lack one.
                            IntEmpCount = IntEmpCount + dsEmail.Tables[0].Rows.Count;

                            strEmpMailList = string.Empty;

                            // The filter values are the same one-letter codes GetMealType
                            // produces; the three groups always appear in the mail in breakfast,
                            // lunch, dinner order.
                            DataRow[] drowBreakfast = dstemp.Tables[0].Select("MealType = 'B' ");
                            DataRow[] drowLunch = dstemp.Tables[0].Select("MealType = 'L'");
                            DataRow[] drowDinner = dstemp.Tables[0].Select("MealType = 'D'");
                            sbMailBody.Append("Dear All,<br/>");
                            sbMailBody.Append("List of meal menu for the date : ");
                            sbMailBody.Append(txtFromDate.Text);
                            // The first row of a group opens its heading and ordered list, and the
                            // last row closes the list. A single row does both in one pass, and a
                            // meal type with no rows adds nothing to the mail.
                            for (int i = 0; i < drowBreakfast.Length;i++)
                            {
                                if (i == 0)
                                {
                                    sbMailBody.Append("<h3> ");
                                    sbMailBody.Append("Breakfast ");
                                    sbMailBody.Append("</h3> ");
                                    sbMailBody.Append(" <ol>");
                                }
                                sbMailBody.Append("<li> ");
                                sbMailBody.Append(Convert.ToString(drowBreakfast[i]["MealDesc"] ?? ""));
                                sbMailBody.Append(" </li>");
                                if (i == drowBreakfast.Length - 1)
                                {
                                    sbMailBody.Append("</ol>");
                                }

                            }
                            for (int i = 0; i < drowLunch.Length; i++)
                            {
                                if (i == 0)
                                {
                                    sbMailBody.Append("<h3> ");
                                    sbMailBody.Append("Lunch ");
                                    sbMailBody.Append("</h3> ");
                                    sbMailBody.Append(" <ol>");
                                }
                                    sbMailBody.Append("<li> ");
                                    sbMailBody.Append(Convert.ToString(drowLunch[i]["MealDesc"] ?? ""));
                                    sbMailBody.Append(" </li>");
                                if (i == drowLunch.Length - 1)
                                {
                                    sbMailBody.Append("</ol> ");
                                }


                            }
                            for (int i = 0; i < drowDinner.Length; i++)
                            {
                                if (i == 0)
                                {
                                    sbMailBody.Append("<h3> ");
                                    sbMailBody.Append("Dinner ");
                                    sbMailBody.Append("</h3> ");
                                    sbMailBody.Append(" <ol>");
                                }
                                sbMailBody.Append("<li> ");
                                sbMailBody.Append(Convert.ToString(drowDinner[i]["MealDesc"] ?? ""));
                                sbMailBody.Append(" </li>");
                                if (i == drowDinner.Length - 1)
                                {
                                    sbMailBody.Append("</ol>");
                                }
                            }

                           

                            // The filter builder is reused for the subject; its filter text was
                            // already consumed by EmployeeDetailsList.
                            sb = new StringBuilder();

                            sb.Append("Meal Menu For Date : "+ txtFromDate.Text);
                            // The note here is never blank because the greeting is always appended
                            // first, so FormatToEmailSingle returns the full table rather than an
                            // empty string.
                            MailBody = FormatToEmailSingle(sb.ToString(), sbMailBody.ToString(), objPayrollUsrSetup.MailUrl);

                            for (int i = 0; i < dsEmail.Tables[0].Rows.Count; i++)
                            {
                                // Rows with a blank address are skipped and not counted as sent,
                                // while the loop continues to the next employee.
                                if (Convert.ToString(dsEmail.Tables[0].Rows[i]["Email"] ?? "").Trim() != string.Empty)
                                {
                                    if (GlobalFunctions.SendEMail(strAdminMailAdd,Convert.ToString(dsEmail.Tables[0].Rows[i]["Email"]).Trim(), sb.ToString(), MailBody, true))
                                    {
                                        IntMailCount = IntMailCount + 1;

                                        boolMailSent = true;
                                    }
                                    else
                                    {
                                        Message.ShowError(this, "* can not sent email to " + Convert.ToString(dsEmail.Tables[0].Rows[i]["Email"]).Trim() + "", "Error");
                                        lblMsg1.Text = string.Empty;

                                        boolMailSent = false;
                                        // Stopping here leaves later employees unmailed and sets
                                        // the flag to false, so the success count message is not
                                        // shown.
                                        break;
                                    }
                                }
                            }
                            if (boolMailSent)
                            {
                                Message.ShowSuccess(this, "Email sent to " + "" + IntMailCount + "" + " employee(s) out of " + IntEmpCount + "", "Success");
                            }
                            else
                            {
                                Message.ShowInfo(this, "No employee found", "Info");
                            }
                        }
                        else
                        {
                            Message.ShowInfo(this, "No employee found", "Info");
                        }
                    }
                    else
                    {
                        Message.ShowInfo(this, "No employee found", "Info");
                    }
                }

            }
            return boolMailSent;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Wraps a title and note in a three-row HTML table: a heading row, a body row, and a footer
    /// row with the no-reply notice. A "Click Here" login link is added only when the URL is
    /// non-blank, and the URL is placed into the href unchanged. It returns an empty string if
    /// either the title or the note is blank after trimming.
    /// </summary>
    private string FormatToEmailSingle(string mTitle, string mNote, string mLogin_Url)
    {

        StringBuilder sbMailContent;
        if (mTitle.Trim() != string.Empty && mNote.Trim() != string.Empty)
        {
            sbMailContent = new StringBuilder();
            sbMailContent.Append("<table style='font-family: Verdana; font-size:18px; border: #B7B7B7 thin solid'");
            sbMailContent.Append(" cellpadding='8px' cellspacing='0' width='100%'>");
            sbMailContent.Append("<tbody>");
            sbMailContent.Append("<tr style='height: 24px; background-color: #efefef'>");
            sbMailContent.Append("<td style='font-size: 1.2em; width: 75%; color:#336699;");
            sbMailContent.Append(" border-bottom: #B7B7B7 thin solid'>");
            sbMailContent.Append(mTitle);
            sbMailContent.Append("</td>");
            sbMailContent.Append("</tr>");
            sbMailContent.Append("<tr>");
            sbMailContent.Append("<td style='font-size: 0.8em; color: #6c6c6c'>");
            sbMailContent.Append("<br/>");
            sbMailContent.Append(mNote);
            if (Convert.ToString(mLogin_Url ?? "").Trim() != string.Empty)
            {
                sbMailContent.Append("<br/>");
                sbMailContent.Append("<br/>");
                sbMailContent.Append("For further details please login to the link mention below.");
                sbMailContent.Append("<br/>");
                sbMailContent.Append("Login URL : ");
                sbMailContent.Append("<a id=loginurl style='font-weight: bold; color: #2967a5; text-decoration: none' href='");
                sbMailContent.Append(mLogin_Url);
                sbMailContent.Append("'>Click Here</a>");
            }
            sbMailContent.Append("<br/>");
            sbMailContent.Append("<br/>");
            sbMailContent.Append("</td>");
            sbMailContent.Append("</tr>");
            sbMailContent.Append("<tr>");
            sbMailContent.Append("<td style='font-size: 0.7em; width: 100%; color: #6c6c6c; height: 18px; background-color: #f4f4f4;");
            sbMailContent.Append(" border-top: #B7B7B7 thin solid'>");
            sbMailContent.Append("* This is a system generated Email. Please do not reply.");
            sbMailContent.Append("</td>");
            sbMailContent.Append("</tr>");
            sbMailContent.Append("</tbody>");
            sbMailContent.Append("</table>");
            return sbMailContent.ToString();
        }
        else
        {
            return string.Empty;
        }
    }

    #endregion Email

    /// <summary>
    /// Requires at least one row in the list grid for the selected type. It then checks the date
    /// text, which SendEmail uses to fetch every meal type for that day. SendEmail's return value
    /// is not used here, because all user messages are shown from inside SendEmail.
    /// </summary>
    protected void btnSendEmail_Click( object sender, EventArgs e)
    {
        if(GridView1.Rows.Count==0)
        {
            Message.ShowInfo(this, "No data found to mail.", "Info");
            return;
        }
        if(txtFromDate.Text.Trim()==string.Empty)
        {
            Message.ShowError(this, "Date can not be blank", "Error");
        }
        else if (!(GlobalFunctions.ValidateDate(txtFromDate.Text.Trim())))
        {
            Message.ShowError(this, "Date should be in dd-MMM-yy format.", "Error");
        }
        else
        {
            SendEmail();
        }

        
    }
}
