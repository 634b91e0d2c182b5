/*
 * Lists an employee's earlier investment declarations for one financial-year window in a grid and
 * copies the ticked rows as "made" entries. For each row the user sets a made date, made amount
 * and narration, can attach a document, and for rent and housing-loan rows can set owner or lender
 * details. Page_Load works out the window from the query string and keeps it in hidden fields.
 * FillCopyInvestmentEntriesList binds the grid, and GridView1_RowDataBound turns stored codes into
 * display text. btnSave_Click runs ValidateData, then reuses one TaxProjection per ticked row,
 * resetting it with FieldsReset before each AddPerks call. The upload, delete and popup-update
 * handlers find their row through an index kept in hidden fields or in button attributes.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using BridaFen;
using System.Text;
using System.Drawing;
using Microsoft.VisualBasic;
using HRUserSetup;

public partial class CopyInvestmentEntries : System.Web.UI.Page
{
    #region Declaration

    /// <summary>
    /// Shared by btnSave_Click, FieldsReset and ValidateData. ValidateData can replace it with a
    /// fresh instance while checking the rent total, and the save loop then fills that replacement.
    /// </summary>
    TaxProjection objTaxProjection=null;
    /// <summary>
    /// Filled in ValidateData only to read the employee's joining date.
    /// </summary>
    EmpInfo objEmpInfo=null;
    /// <summary>
    /// Built only on the first request in Page_Load. Values needed on later postbacks are copied
    /// into hidden fields, because this field starts as null on each new request.
    /// </summary>
    private PayslipUserSetUp objUserSetup = null;
    /// <summary>
    /// Cell positions in each GridView1 row, in the column order the data source returns.
    /// btnSave_Click and ValidateData use the literals 1 and 5, which equal csr_no and
    /// ctype_of_payment.
    /// </summary>
    private const int csr_no = 1;
    private const int cemp_code = 2;
    private const int cdt=3;
    private const int cType=4;
    private const int ctype_of_payment=5;
    private const int cIsHouseLetOut = 6;
    private const int cdecamt=7;
    private const int cstayingin=8;
    private const int cMadeDate=9;
    private const int cnar=10;
    private const int cWebMadeAmt=11;
    private const int cDocName = 12;
    private const int cOtherInfo = 13;
    #endregion

    #region Page events
    /// <summary>
    /// Page Init
    /// To load theme
    /// </summary>
    /// <param name="sender">
    /// object 
    /// </param>
    /// <param name="e">
    /// EventArgs
    /// </param>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // Page.Theme may only be assigned up to PreInit, so loading the theme in any later event
        // would throw.
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Page Load
    /// To Load Entire Page
    /// </summary>
    /// <param name="sender">
    /// object 
    /// </param>
    /// <param name="e">
    /// EventArgs
    /// </param>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Cleared on every request so messages from the previous round trip do not linger.
        // ValidateData's financial-year check tests lblErrMsg and depends on starting empty.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            try
            {
                // A missing "mnusr" query value is passed to the title lookup as an empty string.
                Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Copy");

                string    emp_code = Convert.ToString(General.GetCurrentEmp());
                hdnFromDate.Value = "";
                hdnToDate.Value = "";
                hdnfromPeriod.Value = "";
                hdntoPeriod.Value = "";

                // Loads the web notes and standard settings before either DontAllowInvMade or
                // TaxProjectionNotes is read below.
                objUserSetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetup.GetWebNotesSett();
                objUserSetup.getWebStdSetting();
                // Kept in a hidden field so ValidateData can apply the mandatory-document rule on
                // postbacks without reloading the setup.
                hdnDontAllowInvMade.Value = objUserSetup.DontAllowInvMade;

                #region get and set date
                if (Request.QueryString["FromPeriod"] != null || Request.QueryString["ToPeriod"] != string.Empty)
                    {
                        // Both periods arrive encoded in the query string. They are decoded and
                        // kept in hidden fields so ValidateFinancialYear can rebuild the same
                        // window on later postbacks.
                        hdnfromPeriod.Value = General.DecodeData(Request.QueryString["FromPeriod"]);
                        hdntoPeriod.Value = General.DecodeData(Request.QueryString["ToPeriod"]);
                    }
                    // The window runs from April 1 of the from-period year to March 31 of the
                    // to-period year. For example, periods Y and Y+1 give 04/01/Y to 03/31/(Y+1),
                    // both rendered with date format code 6.
                    string thisFromDate = SpineCommon.GlobalFunctions.FormatDate("04/01/" + Convert.ToString(hdnfromPeriod.Value), 6);
                    string thisToDate = SpineCommon.GlobalFunctions.FormatDate("03/31/" + Convert.ToString(hdntoPeriod.Value), 6);

                    // When both periods are the same year and the current month is January to
                    // March, the start moves back a year. Periods Y and Y then become 04/01/(Y-1)
                    // to 03/31/Y, the twelve months ending the coming March.
                    if (hdnfromPeriod.Value == hdntoPeriod.Value && DateTime.Now.Month < 4)
                    {
                        // The shifted start is written with Convert.ToString, so it takes the
                        // current culture's default date-time text rather than format 6. Every
                        // reader parses it back with Convert.ToDateTime.
                        thisFromDate = Convert.ToString(Convert.ToDateTime(thisFromDate).AddYears(-1));
                    }

                    // These two hidden fields feed FillCopyInvestmentEntriesList and the
                    // rent-total query in ValidateData.
                    hdnFromDate.Value = thisFromDate;
                    hdnToDate.Value = thisToDate;
                #endregion

                    // The grid is bound only after the window fields are set. The fill method
                    // skips binding when either date is empty.
                    FillCopyInvestmentEntriesList();
                // To display Text Entry field at top
                if (Convert.ToString(objUserSetup.TaxProjectionNotes ?? "") != "")
                {
                    // The notes are HTML-decoded and written as raw inner HTML of the div, so any
                    // markup they contain is rendered.
                    divNotes.InnerHtml = Server.HtmlDecode(Convert.ToString(objUserSetup.TaxProjectionNotes ?? ""));
                }
            }
            catch (Exception)
            {
            }
        }
    }
    #endregion

    #region FillCopyEmployeeEntriesList
    /// <summary>
    /// FillCopyInvestmentEntriesList
    /// This method calls methods to fetch list of 
    /// CopyInvestmentEntriesList for binding to the  Grid
    /// </summary>
    private void FillCopyInvestmentEntriesList()
    {
        try
        {
            // With no window there is nothing to bind, and the grid keeps whatever it last held.
            if (hdnFromDate.Value != string.Empty && hdnToDate.Value != string.Empty)
            {
                objTaxProjection = new TaxProjection(Convert.ToString(Session["Provider"]));
                // SqlDataSource1 is passed by reference along with the current employee and the
                // window dates, for TaxProjection to configure before the grid is rebound.
                objTaxProjection.FillCopyInvestmentEntries(General.GetCurrentEmp(),hdnFromDate.Value, hdnToDate.Value,ref SqlDataSource1);

                // Binding 
                GridView1.DataBind();
            
            }
        }
        catch (Exception Ex)
        {
            // The exception is parked in the shared gException field before the redirect, for the
            // error page to pick up.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region GridView1_RowDataBound
    /// <summary>
    /// GridView1_RowDataBound
    /// To fill the Gridview in a DB Aware manner
    /// </summary>
    /// <param name="sender">
    /// object
    /// </param>
    /// <param name="e">
    /// GridViewRowEventArgs
    /// </param>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            

            // The header hides the same five columns as each data row so that header and body
            // cells stay aligned. The hidden type and let-out cells are still read below to build
            // the payment name.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[csr_no].Visible = false;
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cType].Visible = false;
                e.Row.Cells[cIsHouseLetOut].Visible = false;
                e.Row.Cells[cstayingin].Visible = false;

                // Replaces the raw data column names with readable captions. The index constants
                // must match the data source's column order or these captions land on the wrong
                // columns.
                e.Row.Cells[cdt].Text = "Dec. Date";
                e.Row.Cells[ctype_of_payment].Text = "Type of Payment";
                e.Row.Cells[cdecamt].Text = "Dec. Amount";
                e.Row.Cells[cMadeDate].Text = "Made Date";
                e.Row.Cells[cnar].Text = "Narration";
                e.Row.Cells[cWebMadeAmt].Text = "Made Amount";
                e.Row.Cells[cDocName].Text = "Doc. Name";
                e.Row.Cells[cOtherInfo].Text = "Other Information";

               // Fixes the share of table width for each visible column so the grid layout holds
               // its shape across rows.
               e.Row.Cells[cdt].Width = new Unit(10, UnitType.Percentage);
               e.Row.Cells[ctype_of_payment].Width = new Unit(20, UnitType.Percentage);
               e.Row.Cells[cdecamt].Width = new Unit(10, UnitType.Percentage);
               e.Row.Cells[cMadeDate].Width = new Unit(15, UnitType.Percentage);
               e.Row.Cells[cnar].Width = new Unit(25, UnitType.Percentage);
               e.Row.Cells[cWebMadeAmt].Width = new Unit(5, UnitType.Percentage);
               e.Row.Cells[cDocName].Width = new Unit(10, UnitType.Percentage);
               e.Row.Cells[cOtherInfo].Width = new Unit(10, UnitType.Percentage);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Cell visible false
                e.Row.Cells[csr_no].Visible = false;
                // Hidden cells keep their text on the server, so cType and cIsHouseLetOut can
                // still be read when naming the payment.
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cType].Visible = false;
                e.Row.Cells[cIsHouseLetOut].Visible = false;
                e.Row.Cells[cstayingin].Visible = false;
                // Reformats the declaration date first, because the rent branch copies this cell
                // into the made-date box and the document link is appended to it afterwards.
                e.Row.Cells[cdt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cdt].Text, 6);
                // Overwrites the type-of-payment cell with a readable name built from the type,
                // the payment code and the let-out flag. Every later string comparison on this
                // cell, and on Cells[5] in btnSave_Click and ValidateData, matches these readable
                // names.
                e.Row.Cells[ctype_of_payment].Text = TaxProjection.GetInvestmentName(e.Row.Cells[cType].Text,e.Row.Cells[ctype_of_payment].Text,e.Row.Cells[cIsHouseLetOut].Text);

                // Final Textbox
                TextBox txtMadeDate = ((TextBox)e.Row.FindControl("txtMadeDate"));
                // For Rent paid ( For HRA Exemption ) the declaration date itself is set as the made date
                if (Convert.ToString(e.Row.Cells[ctype_of_payment].Text) == "Rent paid ( For HRA Exemption )")
                {
                txtMadeDate.Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cdt].Text, 6);
                }
                else
                {
                // All other rows default the made date to today's date, which the user can edit
                // before saving.
                txtMadeDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now.Date, 6);
                }
                
                TextBox txtWebMadeAmt = ((TextBox)e.Row.FindControl("txtWebMadeAmt"));
                // Conversion.Val reads the leading numeric part and yields 0 when there is none.
                // For example, "1500" shows as "1500.00" and "abc" as "0.00".
                e.Row.Cells[cdecamt].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cdecamt].Text));
                e.Row.Cells[cdecamt].HorizontalAlign = HorizontalAlign.Right;
                // The made-amount box is normalised the same way, so an unbound or blank value
                // shows as "0.00".
                txtWebMadeAmt.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtWebMadeAmt.Text));
                e.Row.Cells[cdecamt].CssClass = "InvDecAmt";


                #region For Attaching Declaration File  
                // Selected Declaration File Name will be set in lblDocName Label 
                Label lblDocName = (Label)e.Row.FindControl("lblDocName");
                // A non-empty label here holds the declaration document bound from the data
                // source.
                if (lblDocName.Text != "")
                {
                    StringBuilder sbscript = new StringBuilder();
                    sbscript.Append("fdm.aspx?fpath=");
                    // The link targets fdm.aspx with both the document path under the EmpDoc
                    // subdirectory and the bare file name passed through General.EncodeData.
                    sbscript.Append(General.EncodeData(General.getSubDirectoryPath("EmpDoc") + "/" + lblDocName.Text));
                    sbscript.Append("&fname=");
                    sbscript.Append(General.EncodeData(Convert.ToString(lblDocName.Text)));

                    // Puts the view link under the declaration date in the same cell. This is the
                    // only place the declaration document is shown to the user.
                    e.Row.Cells[cdt].Text = e.Row.Cells[cdt].Text + "<br/>" + "<a href='" + sbscript.ToString() + "'>" + "<span style='color:#2298FF; font-size:8pt; font-weight:normal'>(View Doc.)</span></a>";

                    // This hidden variable will be used only for storing the Delaration Doc name for copying the same to taxprojection table made doc field
                    HiddenField hdnDecDocName = (HiddenField)e.Row.FindControl("hdnDecDocName");
                    // Saves the declaration document name aside. btnSave_Click copies it into
                    // DocName when no made document exists and chkDecDocName is ticked.
                    hdnDecDocName.Value = lblDocName.Text;
                    // Emptying the label means lblDocName now refers only to the made document.
                    // ValidateData's "both documents present" case depends on this split.
                    lblDocName.Text = "";
                }
                // To hide the label label it will cause display of space below link button shown above , so hide it
                lblDocName.Visible = false;

                LinkButton imgBtn1 = (LinkButton)e.Row.FindControl("imgAttachDoc");
                HyperLink lnkDoc1 = ((HyperLink)e.Row.FindControl("lnkDoc1"));
                ImageButton imgDelFile1 = ((ImageButton)e.Row.FindControl("imgDelFile1"));
                // Passing an empty file name starts every row with no made document: the view link
                // and delete button are hidden, the attach button is shown and lblDocName is
                // cleared.
                ShowDocLink(lnkDoc1, imgDelFile1, lblDocName, "", Convert.ToString(e.Row.RowIndex), imgBtn1);
                // To show labels in pop-up for other information ( LT, Rent, loss )
                #region Labels
                // Asp labels
                Label clblPanNO = (Label)e.Row.FindControl("clblPanNO");
                Label clblOwnerName = (Label)e.Row.FindControl("clblOwnerName");
                Label clblAdd1 = (Label)e.Row.FindControl("clblAdd1");
                Label clblAdd2 = (Label)e.Row.FindControl("clblAdd2");
                Label clblAdd3 = (Label)e.Row.FindControl("clblAdd3");
                Label clblAdd4 = (Label)e.Row.FindControl("clblAdd4");
                Label clblLenderType = (Label)e.Row.FindControl("clblLenderType");
                Label capIsHouseLetOut_Others = (Label)e.Row.FindControl("capIsHouseLetOut");
                Label clblStayingIn = (Label)e.Row.FindControl("clblStayingIn");
                // Data binded labels
                Label lblHOwnerPan = (Label)e.Row.FindControl("lblHOwnerPan");
                Label lblHOwnerName = (Label)e.Row.FindControl("lblHOwnerName");
                Label lblHOwnerAdd1 = (Label)e.Row.FindControl("lblHOwnerAdd1");
                Label lblHOwnerAdd2 = (Label)e.Row.FindControl("lblHOwnerAdd2");
                Label lblHOwnerAdd3 = (Label)e.Row.FindControl("lblHOwnerAdd3");
                Label lblHOwnerAdd4 = (Label)e.Row.FindControl("lblHOwnerAdd4");
                Label lblLenderType = (Label)e.Row.FindControl("lblLenderType");
                Label lblIsHouseLetOut_Others = (Label)e.Row.FindControl("lblIsHouseLetOut");
                Label pIsHouseLetOut_Others = (Label)e.Row.FindControl("pIsHouseLetOut");
                Label lblStayingIn = (Label)e.Row.FindControl("lblStayingIn");
                System.Web.UI.HtmlControls.HtmlControl divOtherInfo = (System.Web.UI.HtmlControls.HtmlControl)e.Row.FindControl("divOtherInfo");
                LinkButton lnkEditOtherInfo = ((LinkButton)e.Row.FindControl("lnkEditOtherInfo"));

                #region set text of labels Object wise
                // For housing-loan rows, each caption is hidden when its value is empty and
                // otherwise labelled as lender data.
                if (Convert.ToString(e.Row.Cells[ctype_of_payment].Text) == "Housing loan interest payment ( as Loss )")
                {
                    if (lblHOwnerPan.Text == "")
                    { clblPanNO.Visible = false; }
                    else
                    { clblPanNO.Text = "Lender Pan No."; }

                    if (lblHOwnerName.Text == "")
                    { clblOwnerName.Visible = false; }
                    else
                    { clblOwnerName.Text = "Lender Name:"; }

                    if (lblLenderType.Text == "")
                    { clblLenderType.Visible = false; }
                    else { clblLenderType.Text = "Lender Type:"; }
                }
                else if (Convert.ToString(e.Row.Cells[ctype_of_payment].Text) == "Rent paid ( For HRA Exemption )")
                {
                    // Rent rows label the same PAN and name values as landlord data instead.
                    if (lblHOwnerPan.Text == "")
                    { clblPanNO.Visible = false; }
                    else
                    { clblPanNO.Text = "LandLord Pan No."; }

                    if (lblHOwnerName.Text == "")
                    { clblOwnerName.Visible = false; }
                    else
                    {  clblOwnerName.Text = "LandLord Name:"; }

                    // The staying-in value is stored as a one-letter code and shown as text. The
                    // code is kept in a data-StayingIn attribute, and btnSave_Click maps the text
                    // back to "M" or "N".
                    if (lblStayingIn.Text == "")
                    { clblStayingIn.Visible = false; }
                    else
                    { clblStayingIn.Text = "Staying In:";
                        // Setting Value as per Declaration
                        if (lblStayingIn.Text == "M")
                    {
                        // Any code other than "M" or "N" is left on screen unchanged.
                        lblStayingIn.Text = "Metro";
                        lblStayingIn.Attributes.Add("data-StayingIn", "M");
                    }
                    else if (lblStayingIn.Text == "N")
                    {
                        lblStayingIn.Text = "Non-Metro";
                        lblStayingIn.Attributes.Add("data-StayingIn", "N");
                    }
                    }

                }
                // Address captions apply to every row type. Each one is hidden when its bound
                // address line is empty.
                if (lblHOwnerAdd1.Text == "")
                { clblAdd1.Visible = false; }
                else { clblAdd1.Text = "Address Line 1:"; }

                if (lblHOwnerAdd2.Text == "")
                { clblAdd2.Visible = false; }
                else { clblAdd2.Text = "Address Line 2:"; }

                if (lblHOwnerAdd3.Text == "")
                { clblAdd3.Visible = false; }
                else { clblAdd3.Text = "Address Line 3:"; }

                if (lblHOwnerAdd4.Text == "")
                { clblAdd4.Visible = false; }
                else { clblAdd4.Text = "Address Line 4:"; }

                // for housing loan only
                if (Convert.ToString(e.Row.Cells[ctype_of_payment].Text) == "Housing loan interest payment ( as Loss )")
                {
                    // The let-out flag "Y"/"N" becomes "Yes"/"No" in pIsHouseLetOut, which is the
                    // label btnSave_Click reads back when saving.
                    if (lblIsHouseLetOut_Others.Text == "Y")
                    {
                        pIsHouseLetOut_Others.Text = "Yes";
                        capIsHouseLetOut_Others.Text = "House been let out :";
                    }
                    else if (lblIsHouseLetOut_Others.Text == "N")
                    {
                        pIsHouseLetOut_Others.Text = "No";
                        capIsHouseLetOut_Others.Text = "House been let out :";
                    }
                }
                else
                {
                    // Clearing this label on non-housing rows makes it a marker. btnUpdate_Click
                    // updates the let-out answer only when it is non-empty.
                    lblIsHouseLetOut_Others.Text = "";
                }

                // E - Employer , F - Financial Institutions , O - Others
                if (lblLenderType.Text == "E")
                {
                    // Lender codes E, F and O become display text, with the code kept in
                    // data-LenderType. btnSave_Click reverses this mapping, and btnUpdate_Click
                    // treats non-empty lender text as a housing-loan row.
                    lblLenderType.Text = "Employer";
                    lblLenderType.Attributes.Add("data-LenderType", "E");
                }
                else if (lblLenderType.Text == "F")
                {
                    lblLenderType.Text = "Financial Institutions";
                    lblLenderType.Attributes.Add("data-LenderType", "F");
                }
                else if (lblLenderType.Text == "O")
                {
                    lblLenderType.Text = "Others";
                    lblLenderType.Attributes.Add("data-LenderType", "O");
                }


                #endregion
                // The other-information block with its Edit link appears only for the two row
                // types that carry owner or lender details.
                if (Convert.ToString(e.Row.Cells[ctype_of_payment].Text) == "Housing loan interest payment ( as Loss )" || Convert.ToString(e.Row.Cells[ctype_of_payment].Text) == "Rent paid ( For HRA Exemption )")
                {
                    divOtherInfo.Visible = true;
                    lnkEditOtherInfo.Text = "Edit";
                }
                else
                {
                    divOtherInfo.Visible = false;
                }
                #endregion

                // For Narration
                TextBox txtNarration = (TextBox)e.Row.FindControl("txtNarration");
                // Narration text bound into the box is HTML-decoded so that encoded characters can
                // be edited as plain text.
                txtNarration.Text = Server.HtmlDecode(txtNarration.Text);
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region GridView1_DataBound
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        // With no rows, the copy button, Panel1 and the copy-declaration checkbox are hidden and
        // an info message is shown instead.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            btnCopyAmount.Visible = false;
            Panel1.Visible = false;
            chkDecDocName.Visible = false;
        }
        else
        {
            btnCopyAmount.Visible = true;
            Panel1.Visible = true;
            chkDecDocName.Visible = true;
        }
    }
    #endregion

    #region btnSave_Click
    /// <summary>
    /// Saving is all or nothing at the validation stage. ValidateData checks every ticked row, and
    /// only if all pass is each ticked row sent to AddPerks, in grid order and one call per row.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Becomes true as soon as any row is ticked. It separates "nothing selected" from a
            // successful save.
            bool isSaved = false;
            string docNameMade =string.Empty;
            // Object initiation
            objTaxProjection = new TaxProjection(Convert.ToString(Session["Provider"]));

            // A failed validation leaves the page as it is, with ValidateData's own error shown
            // and no save attempted.
            if (ValidateData())
            {
                for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    CheckBox chkItem = null;

                    chkItem = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));

                    if (chkItem != null)
                    {

                        if (chkItem.Checked)
                        {
                            // For check only ( to show error if none of rows are selected for saving
                            isSaved = true;

                            docNameMade = string.Empty;

                            // The same TaxProjection object is reused for every row, so it is
                            // reset first. Otherwise owner, lender or staying-in values from an
                            // earlier rent or housing-loan row would carry into the next row.
                            FieldsReset();

                            // To Get Controls from gridview for Binding, this is done because asp.net hidden fields were not working properly for passing values, so handled directly here
                            TextBox txtNarration = ((TextBox)GridView1.Rows[i].FindControl("txtNarration"));
                            TextBox txtWebMadeAmt = ((TextBox)GridView1.Rows[i].FindControl("txtWebMadeAmt"));

                            // For Rent labels
                            Label lblHOwnerPan = ((Label)GridView1.Rows[i].FindControl("lblHOwnerPan"));
                            Label lblHOwnerName = ((Label)GridView1.Rows[i].FindControl("lblHOwnerName"));
                            Label lblHOwnerAdd1 = ((Label)GridView1.Rows[i].FindControl("lblHOwnerAdd1"));
                            Label lblHOwnerAdd2 = ((Label)GridView1.Rows[i].FindControl("lblHOwnerAdd2"));
                            Label lblHOwnerAdd3 = ((Label)GridView1.Rows[i].FindControl("lblHOwnerAdd3"));
                            Label lblHOwnerAdd4 = ((Label)GridView1.Rows[i].FindControl("lblHOwnerAdd4"));
                            Label lblLenderType = ((Label)GridView1.Rows[i].FindControl("lblLenderType"));
                            Label lblStayinIn = ((Label)GridView1.Rows[i].FindControl("lblStayingIn"));
                            Label pIsHouseLetOut_Others = (Label)GridView1.Rows[i].FindControl("pIsHouseLetOut");
                            TextBox txtMadeDate = (TextBox)GridView1.Rows[i].FindControl("txtMadeDate");
                            // For Uploading Document
                            Label lblDocName = (Label)GridView1.Rows[i].FindControl("lblDocName");

                            // At this point lblDocName holds only a made document, set by
                            // ShowDocLink after an upload. Otherwise it is empty.
                            docNameMade = lblDocName.Text;

                            // Cell 1 is the hidden serial-number column. A non-numeric value
                            // throws here and ends in the error-page redirect.
                            objTaxProjection.PreviousDecSrNo = Convert.ToInt32(GridView1.Rows[i].Cells[1].Text);
                            objTaxProjection.Narr = Convert.ToString(txtNarration.Text);
                            objTaxProjection.InvestmentType = Convert.ToString(GridView1.Rows[i].Cells[5].Text);
                            // ValidateData has already checked that this date parses, lies in the
                            // window, and is not before the joining or declaration date.
                            objTaxProjection.WebInvestDate = Convert.ToDateTime(txtMadeDate.Text);
                            // WebInvestAmt is sent as 0. Only the made amount from the editable
                            // box is passed through Conversion.Val.
                            objTaxProjection.WebInvestAmt = 0;  // Does not allow edit to made amt
                            objTaxProjection.WebMadeAmt = Microsoft.VisualBasic.Conversion.Val(txtWebMadeAmt.Text);

                            // Default check for logic ( Is House let out field is also used as flag for Housing Loan as well )
                            if (Convert.ToString(GridView1.Rows[i].Cells[5].Text) == "Deduction U/S 80D-Paid For Parents")
                            {
                                // Rows named as 80D paid for parents set this flag to "Y", and all
                                // others start at "N". Housing-loan rows overwrite it below from
                                // the let-out answer.
                                objTaxProjection.IsHouseLetOut = "Y";
                            }
                            else
                            {
                                objTaxProjection.IsHouseLetOut = "N";
                            }

                            objTaxProjection.HOwnerPan = string.Empty;
                            
                            // Save doc path\name
                            objTaxProjection.DocName = docNameMade;

                            #region For Attaching Declaration File , if Made Doc name is empty
                            // If Made Doc is also empty then copy declaration doc to made doc field
                            if (docNameMade == "" && chkDecDocName.Checked)
                            {
                                HiddenField hdnDecDocName = (HiddenField)GridView1.Rows[i].FindControl("hdnDecDocName");
                                // Falls back to the declaration document stashed during row
                                // binding. If that hidden field is empty, DocName becomes empty
                                // too.
                                objTaxProjection.DocName = hdnDecDocName.Value;
                            }
                            #endregion

                            // Owner name, PAN and address lines are sent only for rent and
                            // housing-loan rows. Other rows keep the empty values from
                            // FieldsReset.
                            if (Convert.ToString(GridView1.Rows[i].Cells[5].Text) == "Rent paid ( For HRA Exemption )" || Convert.ToString(GridView1.Rows[i].Cells[5].Text) == "Housing loan interest payment ( as Loss )")
                            {

                                objTaxProjection.HOwnerPan = Convert.ToString(lblHOwnerPan.Text);
                                objTaxProjection.HOwnerName = Convert.ToString(lblHOwnerName.Text);
                                objTaxProjection.HOwnerAdd1 = Convert.ToString(lblHOwnerAdd1.Text);
                                objTaxProjection.HOwnerAdd2 = Convert.ToString(lblHOwnerAdd2.Text);
                                objTaxProjection.HOwnerAdd3 = Convert.ToString(lblHOwnerAdd3.Text);
                                objTaxProjection.HOwnerAdd4 = Convert.ToString(lblHOwnerAdd4.Text);


                                // The display text is mapped back to its code. Any other text
                                // leaves TSheet_StayingIn empty from FieldsReset.
                                if (Convert.ToString(GridView1.Rows[i].Cells[5].Text) == "Rent paid ( For HRA Exemption )")
                                {
                                    if (lblStayinIn.Text == "Metro")
                                    {
                                        objTaxProjection.TSheet_StayingIn = "M";
                                    }
                                    else if (lblStayinIn.Text == "Non-Metro")
                                    {
                                        objTaxProjection.TSheet_StayingIn = "N";
                                    }
                                }

                                // The lender text is mapped back to E, F or O. Unmatched text
                                // leaves LenderType empty.
                                if (Convert.ToString(GridView1.Rows[i].Cells[5].Text) == "Housing loan interest payment ( as Loss )")
                                {
                                    if (lblLenderType.Text == "Employer")
                                    {
                                        objTaxProjection.LenderType = "E";
                                    }
                                    else if (lblLenderType.Text == "Financial Institutions")
                                    {
                                        objTaxProjection.LenderType = "F";
                                    }
                                    else if (lblLenderType.Text == "Others")
                                    {
                                        objTaxProjection.LenderType = "O";
                                    }

                                    // Anything but "Yes", including an empty label, saves the
                                    // let-out flag as "N".
                                    if (pIsHouseLetOut_Others.Text == "Yes")
                                    {
                                        objTaxProjection.IsHouseLetOut = "Y";
                                    }
                                    else
                                    {
                                        objTaxProjection.IsHouseLetOut = "N";
                                    }
                                }
                            }

                            // To stop the SP from validating the PAN No entered for Rent paid greater than 1 Lakh
                            objTaxProjection.CallFromInvCopy = true;

                            // Each ticked row is written by its own call for the current employee,
                            // inside this loop.
                            objTaxProjection.AddPerks(Convert.ToInt32(General.GetCurrentEmp()), 0);
                        }
                    }
                }

                // Reached only after validation passed. Then either no row was ticked, or every
                // ticked row has been sent.
                if (!isSaved)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else
                {
                    // Rebinding reloads the grid from the data source so that it reflects the
                    // saved entries.
                    FillCopyInvestmentEntriesList();
                    Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                }
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region FieldsReset
    /// <summary>
    /// FieldsReset
    /// To Reset the Fields while adding and modifying 
    /// the Components Computation Details
    /// </summary>
    private void FieldsReset()
    {
        try
        {
            // Clears every property the save loop sets per row. WebInvestDate has no empty value,
            // so it falls back to today.
            objTaxProjection.PreviousDecSrNo = 0;
            objTaxProjection.Narr = string.Empty;
            objTaxProjection.InvestmentType = string.Empty;
            objTaxProjection.WebInvestDate = DateTime.Now.Date;
            objTaxProjection.WebMadeAmt = 0;
            objTaxProjection.IsHouseLetOut = string.Empty;
            objTaxProjection.HOwnerPan = string.Empty;
            objTaxProjection.HOwnerName = string.Empty;
            objTaxProjection.HOwnerAdd1 = string.Empty;
            objTaxProjection.HOwnerAdd2 = string.Empty;
            objTaxProjection.HOwnerAdd3 = string.Empty;
            objTaxProjection.HOwnerAdd4 = string.Empty;
            objTaxProjection.TSheet_StayingIn = string.Empty;
            objTaxProjection.LenderType = string.Empty;
            objTaxProjection.DocName = string.Empty;
           
        }
        catch (Exception)
        {
        }
    }
    #endregion

    #region ValidateData
    /// <summary>
    /// ValidateData
    /// To validate the data befor Save
    /// </summary>
    /// <returns></returns>
    private bool ValidateData()
    {
        // Walks the ticked rows in grid order and stops at the first row that fails, so only that
        // row's error is shown. If all rows pass, it applies the combined rent-without-PAN limit.
        // Any exception returns false.
        try
        {
            // Starts true and only ever changes to false. A single failure on a row ends the loop
            // after that row.
            bool isValidated = true;
            double TotMade_Rent_Amount = 0;
            double grandTotMade_Rent_Amount = 0;
            // Becomes false once any ticked employee-rent row has no owner PAN. That triggers the
            // yearly rent-total check after the loop.
            bool checkRentExceed1L = true;

            DateTime? webempdoj = null;
            // The employee record is loaded once, before the row loop, to supply the joining date
            // used for every row.
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            // To Get employeee parameters like Reason Date of Joining and other needed parameters 
            objEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());

            #region Assign value
            webempdoj = objEmpInfo.DoJoin;
            #endregion

            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                CheckBox chkItem = null;


                chkItem = ((CheckBox)GridView1.Rows[i].FindControl("chkItem"));

                if (chkItem != null)
                {

                    if (chkItem.Checked)
                    {
                        // To Get Controls from gridview for Validation, this is done because asp.net hidden fields were not working properly for passing values, so handled directly here
                        TextBox txtNarration = ((TextBox)GridView1.Rows[i].FindControl("txtNarration"));
                        TextBox txtWebMadeAmt = ((TextBox)GridView1.Rows[i].FindControl("txtWebMadeAmt"));
                        Label lblHOwnerPan = ((Label)GridView1.Rows[i].FindControl("lblHOwnerPan"));
                        TextBox txtMadeDate = (TextBox)GridView1.Rows[i].FindControl("txtMadeDate");
                        HiddenField hdnDecDate = (HiddenField)GridView1.Rows[i].FindControl("hdnDecDate");
                        // For Uploading Document
                        Label lblDocName = (Label)GridView1.Rows[i].FindControl("lblDocName");
                        // Declaration Document Name as this will now become the Made Doc Name
                        HiddenField hdnDecDocName = (HiddenField)GridView1.Rows[i].FindControl("hdnDecDocName");
                        // Clear textbox borders
                        txtWebMadeAmt.BorderColor = System.Drawing.Color.Empty;
                        // Borders are reset so that only fields failing in this pass are shown in
                        // red.
                        txtNarration.BorderColor = System.Drawing.Color.Empty;
                        txtMadeDate.BorderColor = System.Drawing.Color.Empty;

                        // Without a joining date, no row's date can be checked against it, so any
                        // ticked row fails.
                        if (!webempdoj.HasValue)
                        {
                            Message.ShowError_UP(this, "* Joining Date not found.", "Error");
                            isValidated = false;
                        }
                        else
                        {
                            // General.ValidateDate decides whether the text is an acceptable date.
                            // The message names the expected dd-MMM-yy form.
                            if (!General.ValidateDate(txtMadeDate.Text))
                            {
                                Message.ShowError_UP(this, "* Made Date should be in dd-MMM-yy format.", "Error");
                                txtMadeDate.BorderColor = Color.Red;
                                isValidated = false;
                            }
                            else
                            {
                                // For example, with a joining date in mid-June, a made date of
                                // June 1 of the same year is rejected.
                                if (Convert.ToDateTime(txtMadeDate.Text) < webempdoj)
                                {
                                    Message.ShowError_UP(this, "* Made Date can not be less than joining date.", "Error");
                                    txtMadeDate.BorderColor = Color.Red;
                                    isValidated = false;
                                }
                            }
                        }

                        // If the made date does not parse, Convert.ToDateTime throws here and the
                        // outer catch returns false. The earlier format error stays on screen.
                        if (!ValidateFinancialYear(Convert.ToDateTime(txtMadeDate.Text)))
                        {
                            // This message is skipped when lblErrMsg already holds text. Page_Load
                            // clears that label on every request.
                            if (lblErrMsg.Text == "")
                            {
                                Message.ShowError_UP(this, "* Investment Made Date should be within current financial year.", "Error");
                            }
                            txtMadeDate.BorderColor = Color.Red;
                            isValidated = false;
                        }
                        else
                        {
                            // hdnDecDate carries the row's declaration date. A made date earlier
                            // than the declaration is rejected.
                            if (Convert.ToDateTime(txtMadeDate.Text) < Convert.ToDateTime(hdnDecDate.Value))
                            {
                                Message.ShowError_UP(this, "* Made Date can not be less than Declaration Date.", "Error");
                                txtMadeDate.BorderColor = Color.Red;
                                isValidated = false;
                            }
                            else
                            {   // Made Amt should not be blank
                                // A blank box gets its own message before the numeric check.
                                if (txtWebMadeAmt.Text.Trim() == string.Empty)
                                {
                                    Message.ShowError_UP(this, "* Made Amount can not be blank", "Error");
                                    txtWebMadeAmt.BorderColor = System.Drawing.Color.Red;
                                    isValidated = false;
                                }
                                else
                                {
                                    //else if amount blank and zero
                                    if (Microsoft.VisualBasic.Conversion.Val(txtWebMadeAmt.Text.Trim()) <= 0)
                                    {
                                        // Conversion.Val reads leading digits, so "12abc" counts
                                        // as 12 and passes, while "abc" (0) and "-5" fail.
                                        Message.ShowError_UP(this, "* Made Amount should be Numeric and greater than zero.", "Error");
                                        txtWebMadeAmt.BorderColor = System.Drawing.Color.Red;
                                        isValidated = false;
                                    }
                                    else
                                    {
                                        // SpineValidators.ValidateSplChar decides which narration
                                        // characters are accepted.
                                        if (!SpineValidators.ValidateSplChar(txtNarration.Text))
                                        {
                                            Message.ShowError_UP(this, "* Special characters are not allowed for Narration </br> ( Only AlphaNumeric and -~`_&/.,'+% characters are allowed ).", "Error");
                                            txtNarration.BorderColor = System.Drawing.Color.Red;
                                            isValidated = false;
                                        }
                                        else
                                        {
                                            // Simple conditions
                                            //Case:1 > handled the show of checkbox but still logic needs to be here for backend validation
                                            // If both declaration and made are same then unselect the  check box
                                            if (Convert.ToString(lblDocName.Text ?? "") != "" && Convert.ToString(hdnDecDocName.Value ?? "") != "")
                                            {
                                                // When a row has both a made document and a
                                                // declaration document, copying the declaration over
                                                // the made document is refused. The row is tinted so
                                                // the user can find it.
                                                if (chkDecDocName.Checked)
                                                {
                                                    Message.ShowError_UP(this, "* Can not save record.<br/> As both Declaration Document and Made Document are available, please uncheck \"Copy Declaration Document file to Made Document file\" option to save record. ", "Error");
                                                    GridView1.Rows[i].BackColor = Color.FromName("#FFEDED");
                                                    isValidated = false;
                                                }
                                            }
                                            // Case 2 ( No doc for both declaration and made , then check if mandatory and then throw errors
                                            else if (hdnDontAllowInvMade.Value == "Y" && Convert.ToString(hdnDecDocName.Value ?? "") == "" && Convert.ToString(lblDocName.Text ?? "") == "")
                                            {
                                                // This case applies only when the setup flag copied
                                                // in Page_Load is "Y" and the row has neither a
                                                // declaration nor a made document.
                                                Message.ShowError_UP(this, "* Please Attach Document file.", "Error");
                                                isValidated = false;
                                            
                                            }

                                        }
                                    }
                                }
                            }
                        }

                        // Used to validated PAN Based HSG and Personal HSG checks for Rents more than 1 lakh
                        if (isValidated)
                        {
                            // For Rent 
                            if (Convert.ToString(GridView1.Rows[i].Cells[5].Text.Trim()) == "Rent paid by employee" && Convert.ToString(lblHOwnerPan.Text.Trim()) == string.Empty)
                            {
                                // Only ticked rows with this exact payment name and an empty owner
                                // PAN add their made amount to the total. For example, two such
                                // rows of 30000 and 25000 add 55000.
                                checkRentExceed1L = false;
                                grandTotMade_Rent_Amount = grandTotMade_Rent_Amount + Microsoft.VisualBasic.Conversion.Val(txtWebMadeAmt.Text.Trim());
                                
                            }
                        }

                    }
                }

                // Stops at the first failing row, so later rows are not checked or highlighted in
                // this pass.
                if (!isValidated)
                {
                    break;
                }
            }
            if (isValidated)
            {
                // The yearly total check runs only when some ticked employee-rent row lacks a PAN.
                if (!checkRentExceed1L)
                {
                    objTaxProjection = new TaxProjection(Convert.ToString(Session["Provider"]));
                    // Adds the made rent already recorded for the employee, fetched with the "mde"
                    // argument over the window held in the hidden date fields. This also replaces
                    // objTaxProjection, and btnSave_Click goes on to use the new instance.
                    TotMade_Rent_Amount = grandTotMade_Rent_Amount + objTaxProjection.GetRentPaidAmt(General.GetCurrentEmp(), "mde", Convert.ToDateTime(hdnFromDate.Value), Convert.ToDateTime(hdnToDate.Value));
                    // The limit is strict. For example, 55000 from the grid plus 50000 recorded
                    // gives 105000 and fails, while a total of exactly 100000 passes.
                    if (TotMade_Rent_Amount > 100000)
                    {
                        Message.ShowError_UP(this, "*For Amount exceeding 1 lakh owner Pan No. can not be blank for Rent paid ( For HRA Exemption )", "Error");
                        isValidated = false;
                    }
                }
            }
            return isValidated;
        }
        catch (Exception)
        {
            return false;
        }
    }
    #endregion

    #region ValidateFinancialYear
    /// <summary>
    /// ValidateFinancialYear
    /// To validate the Financial Year
    /// </summary>
    /// <param name="toDate">
    /// manual Param 
    /// </param>
    /// <returns></returns>
    private bool ValidateFinancialYear(DateTime toDate)
    {
        try
        {
            // Rebuilds the same window as Page_Load from the period hidden fields rather than from
            // hdnFromDate and hdnToDate.
            string fromDate = SpineCommon.GlobalFunctions.FormatDate("04/01/" + Convert.ToString(hdnfromPeriod.Value), 6);
            string toLolDate = SpineCommon.GlobalFunctions.FormatDate("03/31/" + Convert.ToString(hdntoPeriod.Value), 6);

            // Uses the same January-to-March shift as Page_Load, so both places agree on the start
            // date.
            if (hdnfromPeriod.Value == hdntoPeriod.Value && DateTime.Now.Month < 4)
            {
                fromDate = Convert.ToString(Convert.ToDateTime(fromDate).AddYears(-1));
            }

            // Both ends are inclusive. With a window ending 03/31/Y, that date passes and 04/01/Y
            // fails.
            if (toDate >= Convert.ToDateTime(fromDate) && toDate <= Convert.ToDateTime(toLolDate))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        catch (FormatException)
        {
            // A FormatException comes from parsing the built window dates or the given date, and
            // gets a fixed message. Other errors show their own message.
            Message.ShowError_UP(this, "* Date Format not supported by the system. Contact your administrator.", "Error");
            return false;
        }
        catch (Exception Ex)
        {
            Message.ShowError_UP(this, Ex.Message, "Error");
            return false;
        }
    }
    #endregion

    #region btnReset_Click
    protected void btnReset_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Rebinding drops all unsaved edits, ticks and popup changes, and restores each row's
            // defaults from row binding.
            FillCopyInvestmentEntriesList();
            chkDecDocName.Checked = false;
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region  Document Upload

    /// <summary>
    /// View Document
    /// btnUpload_Click
    /// </summary>
    /// <param name="sender">
    /// object
    /// </param>
    /// <param name="e">
    /// EventArgs
    /// </param>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            // The first upload copies hdnBackPage into hdnBackPageUrl when that is still empty.
            // lnkBtnBack_Click prefers hdnBackPageUrl.
            if (Convert.ToString(hdnBackPage.Value ?? "") != string.Empty && Convert.ToString(hdnBackPageUrl.Value ?? "") == string.Empty)
            {
                hdnBackPageUrl.Value = hdnBackPage.Value;
            }
            lblFileMsg.Text = string.Empty;
            // The target row comes from hdnRowIndex, set by GridView1_RowCommand. An empty value
            // parses as 0 through Conversion.Val, which selects the first row.
            LinkButton imgBtn1 = (LinkButton)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnRowIndex.Value))].FindControl("imgAttachDoc");
            HyperLink lnkDoc1 = ((HyperLink)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnRowIndex.Value))].FindControl("lnkDoc1"));
            ImageButton imgDelFile1 = ((ImageButton)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnRowIndex.Value))].FindControl("imgDelFile1"));
            Label lblDocName = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnRowIndex.Value))].FindControl("lblDocName");
            // Does nothing unless the row has both the view link and the delete button.
            if (lnkDoc1 != null && imgDelFile1 != null)
            {
                // Check if Directory exists or not
                if (!General.CreateDirectory(General.getSubDirectoryPath("EmpDoc")))
                {
                    Message.ShowError(this.Page, "Directory not created.", "Error");
                    return;
                }
                /// Get File Name
                string fname = string.Empty;
                // When no file was posted, the name stays empty and nothing is saved. The only
                // remaining step is the attach-button check below.
                fname = FileUpload1.FileName;
                if (FileUpload1.FileName != string.Empty)
                {
                    // The stored name is "TAX_", a ddMMyyyyhhmmss timestamp, the session's
                    // EmpTCode and the original name, joined by underscores. The hh part is a
                    // 12-hour clock, and a missing EmpTCode throws and redirects to the error
                    // page.
                    fname = ("TAX_" + string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + "_" + Session["EmpTCode"].ToString() + "_" + FileUpload1.FileName).Trim();
                    /// Check for File Exists with same name
                    if (General.CheckFileExists(General.GetUserDataPath(General.getSubDirectoryPath("EmpDoc"), fname)))
                    {
                        // A stored file with the same generated name, meaning the same second,
                        // code and original name, is rejected rather than overwritten.
                        Message.ShowInfo_UP(this.Page, Message.GetFileExistsError(FileUpload1.FileName), "Info");
                        return;
                    }
                    // Uploads are limited to the MB5 size option, a DocLength of 100 and the
                    // DocExtensions3 extension list.
                    DocOption docOption =
                        new DocOption
                        {
                            DocSize = DocOption.Size.MB5,
                            DocLength = 100,
                            DocExtensions = General.DocExtensions3
                        };
                    string message = "";
                    /// Validate upload document
                    if (!General.ValidateUploadDocument(FileUpload1, fname, docOption, ref message))
                    {
                        Message.ShowInfo_UP(this.Page, message, "Info"); return;
                    }
                    /// Save File in Local Directory
                        if (!General.SaveFile(FileUpload1, General.GetUserDataPath(General.getSubDirectoryPath("EmpDoc"), fname)))
                        {
                            // The save is the last failure point. The row's link and tick change
                            // only after the file is on disk.
                            Message.ShowError_UP(this.Page, "File not uploaded.", "Error"); return;
                        }
                        // Records the stored name in lblDocName as the made document, which
                        // btnSave_Click saves as DocName. It also stores the name and row index in
                        // the buttons' attributes for later deletion.
                        ShowDocLink(lnkDoc1, imgDelFile1, lblDocName, fname, hdnRowIndex.Value, imgBtn1);
                    // Ticks the row because an upload implies the row will be saved.
                    CheckBox chkItem = ((CheckBox)GridView1.Rows[Convert.ToInt32(Conversion.Val(hdnRowIndex.Value))].FindControl("chkItem"));
                    // when document is attached selection should be made automatically
                    chkItem.Checked = true;
                }


                // Hides the attach button whenever the view link is showing, including when no new
                // file was posted.
                if (lnkDoc1.Visible)
                {
                    imgBtn1.Visible = false;
                }
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region Delete Attachment
    /// <summary>
    /// Delete Attachment
    /// imgDelFile_Click
    /// </summary>
    /// <param name="sender">
    /// object
    /// </param>
    /// <param name="e">
    /// EventArgs
    /// </param>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            string fileName = string.Empty;
            string rowForDelFile = string.Empty;
            string cLnkDoc = string.Empty;
            // The row is first taken from the button's grandparent, the cell's row. It is then
            // replaced by the data-id attribute when that is set.
            GridViewRow gr = (GridViewRow)(sender as ImageButton).Parent.Parent;
            rowForDelFile = Convert.ToString(gr.RowIndex);
            // Declare Image Button
            ImageButton btn = (ImageButton)sender;
            if (btn != null)
            {
                // The file name and row index come from attributes ShowDocLink placed on the
                // button. WebControl attributes are kept in view state, so they survive the
                // postback.
                fileName = btn.Attributes["data-propname"];
                /// Get id of file Uploads record
                rowForDelFile = btn.Attributes["data-id"];
                // The file is looked up under the EmpDoc subdirectory path. If it is missing, only
                // an info message is shown and the row is left as it is.
                if (General.CheckFileExists(General.GetUserDataPath(General.getSubDirectoryPath("EmpDoc"), fileName)))
                {
                    /// Delete Attachment
                   
                    if (!General.DeleteFile(General.GetUserDataPath(General.getSubDirectoryPath("EmpDoc"),fileName)))
                    {
                        Message.ShowError_UP(this.Page, "File not deleted.", "Error");
                        return;
                    }

                    // An empty row index means the file is deleted but no row controls are reset.
                    if (rowForDelFile.Trim() != string.Empty)
                    {
                        // Only a button whose ID is imgDelFile1 is mapped to the lnkDoc1 link.
                        if (btn.ID == "imgDelFile1")
                        {
                            cLnkDoc = "lnkDoc1";
                        }
                        
                        HyperLink lnkDoc1 = ((HyperLink)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(rowForDelFile))].FindControl(cLnkDoc));
                        LinkButton imgBtn1 = (LinkButton)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(rowForDelFile))].FindControl("imgAttachDoc");
                        ImageButton imgDelFile1 = ((ImageButton)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(rowForDelFile))].FindControl("imgDelFile1"));
                        Label lblDocName = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(rowForDelFile))].FindControl("lblDocName");
                        // The row is ticked after a delete as well, because its document state has
                        // changed.
                        CheckBox chkItem = ((CheckBox)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(rowForDelFile))].FindControl("chkItem"));
                        chkItem.Checked = true;
                        if (lnkDoc1 != null && imgBtn1 != null)
                        {
                            // Clears the stored file name and row index so that a second click
                            // cannot target the deleted file. The attach button is shown again.
                            lnkDoc1.Attributes["data-propname"] = string.Empty;
                            lnkDoc1.Attributes["data-num"] = string.Empty;
                            lnkDoc1.NavigateUrl = "";
                            lnkDoc1.Visible = false;
                            btn.Attributes["data-propname"] = string.Empty;
                            btn.Attributes["data-id"] = string.Empty;
                            btn.Visible = false;
                            imgDelFile1.Attributes["data-propname"] = string.Empty;
                            imgDelFile1.Attributes["data-id"] = string.Empty;
                            imgDelFile1.Visible = false;
                            imgBtn1.Visible = true;
                            lblDocName.Text = string.Empty;
                           
                        }
                        
                    }

                }
                else
                {
                    // This branch runs when the named file no longer exists in the document
                    // folder.
                    Message.ShowInfo_UP(this.Page, "File does not exists to delete.", "Info");
                }
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion 

    #region ShowDocLink
    /// <summary>
    /// ShowDocLink
    /// Method
    /// </summary>
    /// <param name="lnkBtn">
    /// hyperlink
    /// </param>
    /// <param name="delBtn">
    /// image button
    /// </param>
    /// <param name="lblDocName">
    /// label
    /// </param>
    /// <param name="fileName">
    /// string
    /// </param>
    /// <param name="rowId">
    /// string
    /// </param>
    /// <param name="imgAttachDoc">
    /// link button
    /// </param>
    private void ShowDocLink(HyperLink lnkBtn, ImageButton delBtn, Label lblDocName, string fileName, string rowId,LinkButton imgAttachDoc)
    {
        try
        {
            // An empty name resets the row to its no-document state. Row binding relies on this
            // for every row.
            if (fileName != string.Empty)
            {
                lnkBtn.Text = "View Document ";
                // The name and row index go into data attributes on the link, the delete button
                // and the attach button. imgDelFile_Click reads them back from the delete button.
                lnkBtn.Attributes.Add("data-propname", fileName);
                lnkBtn.Attributes.Add("data-num", rowId);
                delBtn.Attributes.Add("data-propname", fileName);
                delBtn.Attributes.Add("data-id", rowId);
                imgAttachDoc.Attributes.Add("data-propname", fileName);
                imgAttachDoc.Attributes.Add("data-id", rowId);
                // Opens the document in a new browser window so the grid page stays as it is.
                lnkBtn.Target = "_blank";
                StringBuilder sbscript = new StringBuilder();
                sbscript.Append("~/fdm.aspx?fpath=");
                sbscript.Append(General.EncodeData(General.getSubDirectoryPath("EmpDoc") + "/" + fileName));
                sbscript.Append("&fname=");
                sbscript.Append(General.EncodeData(fileName.Replace("TAX_" + fileName + "_", "")));

                // Unlike the declaration link built in row binding, this URL is app-relative
                // ("~/") and is resolved by the HyperLink control.
                lnkBtn.NavigateUrl = sbscript.ToString();
                // lblDocName becomes the made-document name read by btnSave_Click and by
                // ValidateData's both-documents check.
                lblDocName.Text = fileName;
                lnkBtn.Visible = true;
                delBtn.Visible = true;
                imgAttachDoc.Visible = false;
            }
            else
            {
                // Leaves the attach button as the only document control visible in the row.
                lnkBtn.Visible = false;
                delBtn.Visible = false;
                imgAttachDoc.Visible = true;
                lblDocName.Text = string.Empty;
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region btnUpdate_Click
    /// <summary>
    /// btnUpdate_Click
    /// Method to Update Address data in from pup up produced from 
    /// text link situated in gridview's last column
    /// </summary>
    /// <param name="sender">
    /// object
    /// </param>
    /// <param name="e">
    /// EventArgs
    /// </param>
    protected void btnUpdate_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Every control is looked up in the row whose index the popup left in
            // hdnTempIndexGird1. An empty value selects row 0.
            Label clblPanNO = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("clblPanNO");
            Label clblOwnerName = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("clblOwnerName");
            Label clblAdd1 = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("clblAdd1");
            Label clblAdd2 = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("clblAdd2");
            Label clblAdd3 = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("clblAdd3");
            Label clblAdd4 = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("clblAdd4");
            Label clblLenderType = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("clblLenderType");
            Label clblStayingIn = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("clblStayingIn");
            Label lblIsHouseLetOut = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("lblIsHouseLetOut");
            Label pIsHouseLetOut = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("pIsHouseLetOut");
            Label lblHOwnerPan = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("lblHOwnerPan");
            Label lblHOwnerName = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("lblHOwnerName");
            Label lblHOwnerAdd1 = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("lblHOwnerAdd1");
            Label lblHOwnerAdd2 = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("lblHOwnerAdd2");
            Label lblHOwnerAdd3 = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("lblHOwnerAdd3");
            Label lblHOwnerAdd4 = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("lblHOwnerAdd4");
            Label lblStayingIn = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("lblStayingIn");
            Label lblLenderType = (Label)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("lblLenderType");
            CheckBox chkItem = ((CheckBox)GridView1.Rows[Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTempIndexGird1.Value))].FindControl("chkItem"));
            // Ticks the row so the edited details are included in the next save.
            chkItem.Checked = true;

            #region HRA and Landlord
            // Popup values are written into the row's labels, whose text is kept in view state.
            // btnSave_Click reads these labels, not the popup, when saving.
            if (txtpanNO.Text != "")
            {
                lblHOwnerPan.Text = Convert.ToString(txtpanNO.Text);
                clblPanNO.Text = "LandLord Pan No.";
                clblPanNO.Visible = true;
            }
            else
            {
                lblHOwnerPan.Text = Convert.ToString(txtpanNO.Text);
                clblPanNO.Text = "LandLord Pan No.:";
                clblPanNO.Visible = false;
            }

            if (txtHOwnerName.Text != "")
            {
                lblHOwnerName.Text = Convert.ToString(txtHOwnerName.Text);
                clblOwnerName.Text = "LandLord Name:";
                clblOwnerName.Visible = true;
            }
            else
            {
                lblHOwnerName.Text = Convert.ToString(txtHOwnerName.Text);
                clblOwnerName.Text = "LandLord Name:";
                clblOwnerName.Visible = false;
            }

            // Each address caption takes its text from the matching popup label and is shown only
            // when that line is non-empty.
            if (txtHOwnerAdd1.Text != "")
            {
                lblHOwnerAdd1.Text = Convert.ToString(txtHOwnerAdd1.Text);
                clblAdd1.Text = pnllblAdd1.Text;
                clblAdd1.Visible = true;
            }
            else
            {
                lblHOwnerAdd1.Text = Convert.ToString(txtHOwnerAdd1.Text);
                clblAdd1.Text = pnllblAdd1.Text;
                clblAdd1.Visible = false;
            }

            if (txtHOwnerAdd2.Text != "")
            {
                lblHOwnerAdd2.Text = Convert.ToString(txtHOwnerAdd2.Text);
                clblAdd2.Text = pnllblAdd2.Text;
                clblAdd2.Visible = true;
            }
            else
            {
                lblHOwnerAdd2.Text = Convert.ToString(txtHOwnerAdd2.Text);
                clblAdd2.Text = pnllblAdd2.Text;
                clblAdd2.Visible = false;
            }

            if (txtHOwnerAdd3.Text != "")
            {
                lblHOwnerAdd3.Text = Convert.ToString(txtHOwnerAdd3.Text);
                clblAdd3.Text = pnllblAdd3.Text;
                clblAdd3.Visible = true;
            }
            else
            {
                lblHOwnerAdd3.Text = Convert.ToString(txtHOwnerAdd3.Text);
                clblAdd3.Text = pnllblAdd3.Text;
                clblAdd3.Visible = false;
            }

            if (txtHOwnerAdd4.Text != "")
            {
                lblHOwnerAdd4.Text = Convert.ToString(txtHOwnerAdd4.Text);
                clblAdd4.Text = pnllblAdd4.Text;
                clblAdd4.Visible = true;
            }
            else
            {
                lblHOwnerAdd4.Text = Convert.ToString(txtHOwnerAdd4.Text);
                clblAdd4.Text = pnllblAdd4.Text;
                clblAdd4.Visible = false;
            }

            // A blank staying-in choice clears the text, the caption and the data-StayingIn
            // attribute. The row then saves with an empty staying-in value.
            if (Convert.ToString(pnldrpStayingIn.SelectedItem.Text).Trim() != string.Empty)
            {
                lblStayingIn.Text = pnldrpStayingIn.SelectedItem.Text;
                clblStayingIn.Text = "Staying In:";
                lblStayingIn.Attributes.Add("data-StayingIn", pnldrpStayingIn.SelectedValue);
                clblStayingIn.Visible = true;
            }
            else
            {
                clblStayingIn.Text = "";
                lblStayingIn.Text = "";
                lblStayingIn.Attributes.Remove("data-StayingIn");
                clblStayingIn.Visible = false;
            }

            // lblIsHouseLetOut is non-empty only on housing-loan rows, since row binding cleared
            // it elsewhere. So the popup checkbox changes the let-out answer only there.
            if (Convert.ToString(lblIsHouseLetOut.Text) != "")
            {
                if (pnlchkIsHouseLetOut.Checked)
                {
                    pIsHouseLetOut.Text = "Yes";
                }
                else
                {
                    pIsHouseLetOut.Text = "No";
                }
            }

            // Non-empty lender text marks a housing-loan row. The dropdown text replaces it, and
            // the PAN and name captions switch back to lender wording.
            if (Convert.ToString(lblLenderType.Text) != "")
            {
                lblLenderType.Text = pnldrplenderType.SelectedItem.Text;
                clblPanNO.Text = "Lender Pan No.";
                clblOwnerName.Text = "Lender Name:";
                lblLenderType.Attributes.Add("data-LenderType", pnldrplenderType.SelectedValue);
            }




            #endregion
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region lnkBtnBack_Click
    protected void lnkBtnBack_Click(object sender, System.EventArgs e)
    {

        // Prefers the URL captured on the first upload, then falls back to hdnBackPage.
        if (hdnBackPageUrl.Value != string.Empty)
        {
            // Passing false lets the current request finish instead of ending it immediately.
            Response.Redirect(hdnBackPageUrl.Value, false);
        }
        else
        {
            Response.Redirect(hdnBackPage.Value, false);
        }

    }
    #endregion


    #region GridView1_RowCommand
    // when using upload document button from grid 
    protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        // Only the "upload" command is handled. It records which row's attach button was pressed
        // so btnUpload_Click can work on that row.
        if (e.CommandName == "upload")
        {
            GridViewRow gr = (GridViewRow)((LinkButton)e.CommandSource).NamingContainer;
            // The row index round-trips through Conversion.Val and back to text unchanged, so row
            // 3 is stored as "3".
            hdnRowIndex.Value = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(gr.RowIndex + ""));
        }
    }
    #endregion

    #endregion

}
