/*
 * An admin page for viewing and editing a stored note for one module, where the module comes from
 * the encoded "mdl" query value. On the first request, Page_Load decodes the module, fills
 * ddlModule with entries whose values are "SetupType|Group" pairs, calls General.ValidateRoleEmp
 * with that module's role list, and then calls fillNoteSettings. fillNoteSettings loads the
 * selected note through a PayslipUserSetUp built from Session["Provider"]. It shows the note
 * either in the rich editor row or in the plain footer text box. Changing the selection or
 * pressing Reset reloads through that same method. Saving checks encoded lengths, then packs the
 * visible row's text into a one-row table and passes it to SaveWebNotes with both halves of the
 * selected value.
 */
using System;
using System.Data;

using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using SpineCommon;
using HRUserSetup;

/// <summary>
/// Page state across postbacks lives in the controls; objUserSetup is rebuilt from the session
/// provider in each handler that uses it.
/// </summary>
public class ADM_NoteSettings : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region [ Controls ]
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected Label Label5;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Label lblModule;
    protected DropDownList ddlModule;
    protected AjaxControlToolkit.HTMLEditor.Editor txtWebNotes;
    protected HtmlTableRow trWebNotes;
    protected TextBox txtReimFooterNote;
    protected HtmlTableRow trReimFooter;
    protected Button btnSave;
    protected Button btnReset;
    protected Panel pnlNotes;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    #endregion
    #region [ Property ]
    /// <summary>
    /// Profile
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    /// <summary>
    /// Application Object
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        // The cast throws InvalidCastException if the running application instance is not an
        // AlreRex.MvcApplication.
        get { return (AlreRex.MvcApplication)this.Context.ApplicationInstance; }
    }
    #endregion
    #region [ Local Variable ]
    /// <summary>
    /// Assigned afresh in fillNoteSettings and btnSave_Click, so an object from an earlier call is
    /// never reused.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetup = null;
    #endregion
    #region [ Page Events ]
    /// <summary>
    /// Page Load
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {


            // Cleared on every request, postbacks included, so a message from a previous action
            // does not linger.
            lblMsg.Text = string.Empty;
            lblErrMsg.Text = string.Empty;

            // The dropdown is filled only here, so the postback handlers work with the items added
            // on this first request.
            if (!this.IsPostBack)
            {
                Label5.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                //To Get Current Employee Details
                General.GetCurrentEmp();
                string mdl = "";
                bool flg = false;
                // A missing or empty "mdl" shows the error and hides the panel; flg stays false,
                // so the error is shown again after the branches.
                if (Convert.ToString(Request.QueryString["mdl"] ?? "") == "")
                {
                    Message.ShowError_UP(this, "* Invalid Page Request.", "Error");
                    pnlNotes.Visible = false;
                }
                else
                {
                    // After decoding, each comparison below is exact and case-sensitive apart from
                    // trimming; for example "leave" matches nothing and falls to the final else.
                    mdl = General.DecodeData(Request.QueryString["mdl"]);
                    if(mdl.Trim()=="Leave")
                    {
                        // Each item value is "SetupType|Group". The part before the bar chooses
                        // which note is loaded and is saved as SetupType; the part after is saved
                        // as DisplayValue. Only the Leave module shares one group, "LeaveNote",
                        // across several notes; every other module repeats the same name on both
                        // sides.
                        ddlModule.Items.Insert(ddlModule.Items.Count, new ListItem("CO+ Note", "COPlusNote|LeaveNote"));                        
                        ddlModule.Items.Insert(ddlModule.Items.Count, new ListItem("Leave Note", "LeaveNote|LeaveNote"));
                        ddlModule.Items.Insert(ddlModule.Items.Count, new ListItem("OD Note", "ODNote|LeaveNote"));
                        Label5.Text = Label5.Text + "- Leave";
                        //Role Access
                        General.ValidateRoleEmp("3,5");
                        flg = true;
                    }
                    else if(mdl.Trim()=="PMS")
                    {
                        ddlModule.Items.Insert(ddlModule.Items.Count, new ListItem("PMS Note", "PMSNote|PMSNote"));
                        Label5.Text = Label5.Text + "- PMS";
                        //Role Access
                        General.ValidateRoleEmp("3,9");
                        flg = true;
                    }
                    else if (mdl.Trim() == "Claim")
                    {
                        ddlModule.Items.Insert(ddlModule.Items.Count, new ListItem("FlexiBasket Note", "FlexiBasketNote|FlexiBasketNote"));
                        Label5.Text = Label5.Text + "- FlexiBasket";
                        //Role Access
                        General.ValidateRoleEmp("3,6");
                        flg = true;
                    }
                    else if (mdl.Trim() == "Atten")
                    {
                        ddlModule.Items.Insert(ddlModule.Items.Count, new ListItem("Swipe Note", "SwipeNote|SwipeNote"));
                        Label5.Text = Label5.Text + "- Swipe";
                        //Role Access
                        General.ValidateRoleEmp("3,4");
                        flg = true;
                    }
                    else if (mdl.Trim() == "ADM")
                    {
                        ddlModule.Items.Insert(ddlModule.Items.Count, new ListItem("DashBoard Lite Note", "DashBoardLiteNote|DashBoardLiteNote"));
                        Label5.Text = Label5.Text + "- DashBoard Lite";
                        //Role Access
                        General.ValidateRoleEmp("2");
                        flg = true;
                    }
                    else if (mdl.Trim() == "REIM")
                    {
                        ddlModule.Items.Insert(ddlModule.Items.Count, new ListItem("Reimbursement Header Note", "ReimNote|ReimNote"));
                        ddlModule.Items.Insert(ddlModule.Items.Count, new ListItem("Reimbursement Footer Note", "ReimFooterNote|ReimFooterNote"));
                        Label5.Text = Label5.Text + "- Reimbursement Note";
                        //Role Access
                        General.ValidateRoleEmp("3,6");
                        flg = true;
                    }
                    else if (mdl.Trim() == "TravelDesk")
                    {
                        ddlModule.Items.Insert(ddlModule.Items.Count, new ListItem("TravelDesk Note", "TravelDeskNote|TravelDeskNote"));
                        Label5.Text = Label5.Text + "- TravelDesk Note";
                        //Role Access
                        General.ValidateRoleEmp("3,17");
                        flg = true;
                    }
                    else if (mdl.Trim() == "TravelExp")
                    {
                        ddlModule.Items.Insert(ddlModule.Items.Count, new ListItem("TravelExpense Note", "TravelExpNote|TravelExpNote"));
                        Label5.Text = Label5.Text + "- TravelExpense Note";
                        //Role Access
                        General.ValidateRoleEmp("3,7");
                        flg = true;
                    }
                    else if (mdl.Trim() == "ReqDesk")
                    {
                        ddlModule.Items.Insert(ddlModule.Items.Count, new ListItem("Request Desk Note", "ReqDeskNote|ReqDeskNote"));
                        Label5.Text = Label5.Text + "- Request Desk Note";
                        //Role Access
                        General.ValidateRoleEmp("3");
                        flg = true;
                    }
                    else if (mdl.Trim() == "ShortTime")
                    {
                        ddlModule.Items.Insert(ddlModule.Items.Count, new ListItem("Short Time Off Note", "shorttimenote|shorttimenote"));
                        Label5.Text = Label5.Text + "- Short Time Off Note";
                        //Role Access
                        General.ValidateRoleEmp("3,4");
                        flg = true;
                    }
                    else
                    {
                        Message.ShowError_UP(this, "* Invalid Page Request.", "Error");
                        pnlNotes.Visible = false;
                    }
                }
                // flg is true only when one of the known modules matched; the note for the first
                // item, the default selection, is then loaded.
                if (flg)
                {
                    fillNoteSettings();
                    
                }
                else
                {
                    Message.ShowError_UP(this, "* Invalid Page Request.", "Error");
                    pnlNotes.Visible = false;
                }
                // Reassigns the title from the same menu lookup as at the start, so the text shown
                // is that lookup's result without the module suffix appended above.
                Label5.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            }
        }
        catch (Exception Ex)
        {
            // The exception is kept in GlobalFunctions.gException before redirecting; with
            // endResponse true, Response.Redirect ends the current request.
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Page Pre Intialize
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme has to be assigned in PreInit; ASP.NET throws InvalidOperationException if
        // Page.Theme is set later in the lifecycle.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Loads the stored note for the current dropdown selection into the matching control. The
    /// settings loader it calls depends on the value's two halves, and it also sets which input row
    /// is visible.
    /// </summary>
    private void fillNoteSettings()
    {
        try
        {
            objUserSetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            
            //Fill Note Setting
            string selValue = "";
            string[] setVal=null;
            // Default layout is editor shown and footer box hidden; only the ReimFooterNote branch
            // swaps them. CreateWebNoteUserSetupTable later reads whichever row is visible.
            trWebNotes.Visible = true;
            trReimFooter.Visible = false;
            if (ddlModule.Items.Count > 0)
            {
                selValue = ddlModule.SelectedValue;
                // Every value added in Page_Load contains exactly one bar, so setVal has two
                // elements.
                setVal = selValue.Split('|');
                // The Leave group is matched on the second half: WebUserSetup loads the
                // Leave-group settings, and the first half picks the note; e.g. "ODNote|LeaveNote"
                // shows ODNote.
                if (setVal[1] == "LeaveNote")
                {
                    objUserSetup.WebUserSetup();
                    if (setVal[0] == "LeaveNote")
                    {
                        // HtmlDecode reverses the HtmlEncode applied when the note is saved.
                        txtWebNotes.Content = Server.HtmlDecode(objUserSetup.LeaveNote);
                    }
                    if (setVal[0] == "ODNote")
                    {
                        txtWebNotes.Content = Server.HtmlDecode(objUserSetup.ODNote);
                    }
                    if (setVal[0] == "COPlusNote")
                    {
                        txtWebNotes.Content = Server.HtmlDecode(objUserSetup.COPlusNote);
                    }
                }
                else if (setVal[0] == "PMSNote")
                {
                    objUserSetup.GetPMSSettings();
                    txtWebNotes.Content = Server.HtmlDecode(objUserSetup.PMSNote);
                }
                else if (setVal[0] == "SwipeNote")
                {
                    // Swipe and short time off notes both come from the attendance settings load.
                    objUserSetup.GetAttenSett();
                    txtWebNotes.Content = Server.HtmlDecode(objUserSetup.SwipeNote);
                }
                else if (setVal[0] == "shorttimenote")
                {
                    objUserSetup.GetAttenSett();
                    txtWebNotes.Content = Server.HtmlDecode(objUserSetup.ShortTimeNote);
                }
                else if (setVal[0] == "FlexiBasketNote")
                {
                    objUserSetup.GetFlexiBasketSett();
                    txtWebNotes.Content = Server.HtmlDecode(objUserSetup.FlexiBasketNote);
                }
                else if (setVal[0] == "DashBoardLiteNote")
                {
                    objUserSetup.GetDashboardLightSettings();
                    txtWebNotes.Content = Server.HtmlDecode(objUserSetup.DashLight_Note);
                }
                else if (setVal[0] == "ReimNote")
                {
                    // Header, footer, travel desk, travel expense and request desk notes all come
                    // from GetWebNotesSett.
                    objUserSetup.GetWebNotesSett();
                    txtWebNotes.Content = Server.HtmlDecode(objUserSetup.ReimNote);
                }
                else if (setVal[0] == "ReimFooterNote")
                {
                    // The footer note is plain text in a TextBox; hiding the editor row makes the
                    // next save take its text from this box.
                    objUserSetup.GetWebNotesSett();
                    txtReimFooterNote.Text = Server.HtmlDecode(objUserSetup.ReimFooterNote);
                    trWebNotes.Visible = false;
                    trReimFooter.Visible = true;
                }
                else if (setVal[0] == "TravelDeskNote")
                {
                    objUserSetup.GetWebNotesSett();
                    txtWebNotes.Content = Server.HtmlDecode(objUserSetup.TravelDeskNote);
                }
                else if (setVal[0] == "TravelExpNote")
                {
                    objUserSetup.GetWebNotesSett();
                    txtWebNotes.Content = Server.HtmlDecode(objUserSetup.TravelExpenseNote);
                }
                else if (setVal[0] == "ReqDeskNote")
                {
                    objUserSetup.GetWebNotesSett();
                    txtWebNotes.Content = Server.HtmlDecode(objUserSetup.ReqDeskNote);
                }
            }
            else
            {
                // Reached only when the dropdown has no items, e.g. after an invalid module on the
                // first request.
                Message.ShowError_UP(this, "* Invalid Page Request.", "Error");
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }

    }
    #endregion

    #region [ Button Events ]
    /// <summary>
    /// Save
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            //Save Note
            string selValue = ddlModule.SelectedValue;
            // Both halves are passed to SaveWebNotes below, and CreateWebNoteUserSetupTable splits
            // the same value again for the row.
            string[] setVal = selValue.Split('|');

            //Web Notes / Reim Notes have a limited stored length.
            string uploadData = GlobalFunctions.HtmlEncode(txtWebNotes.Content.Trim());
            // The limit applies to the encoded text, which is longer than what the user typed. For
            // example, "<b>" (3 chars) encodes to "&lt;b&gt;" (9 chars).
            if (uploadData.Length > 4000)
            {
                Message.ShowError_UP(this, "* Can not save data as Note is too long to store.", "Error");
                return;
            }

            string uploadDataReimFooterNote = GlobalFunctions.HtmlEncode(txtReimFooterNote.Text.Trim());
            // The footer limit is 2000 encoded characters, half the 4000 allowed for the editor
            // note.
            if (uploadDataReimFooterNote.Length > 2000)
            {
                Message.ShowError_UP(this, "* Can not save data as Note is too long to store.", "Error");
                return;
            }

            // SaveWebNotes' boolean result decides between the success and failure messages.
            objUserSetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));            
            if (objUserSetup.SaveWebNotes(CreateWebNoteUserSetupTable(), setVal[0], setVal[1]))
            {
                Message.ShowSuccess_UP(this, "Note saved successfully.", "Success");
            }
            else
            {
                Message.ShowError_UP(this, "Note Not Saved", "Error");
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    //Webnotes Create Table
    private DataTable CreateWebNoteUserSetupTable()
    {
        try
        {
            DataTable webNoteTable = new DataTable();
            DataRow dr;
            string selValue = ddlModule.SelectedValue;
            string[] setVal = selValue.Split('|');
            // Row visibility, set by fillNoteSettings, decides the source: editor content or
            // footer text. The value is encoded the same way as in the length check, so the stored
            // length matches what was checked.
            if (trWebNotes.Visible == true)
            {
                webNoteTable.Columns.Clear();
                webNoteTable.Columns.Add("SetupType");
                webNoteTable.Columns.Add("SetupValue");
                webNoteTable.Columns.Add("DisplayValue");
                dr = webNoteTable.NewRow();
                dr["SetupType"] = setVal[0];
                dr["SetupValue"] = GlobalFunctions.HtmlEncode(txtWebNotes.Content.Trim());
                dr["DisplayValue"] = setVal[1];
                webNoteTable.Rows.Add(dr);
            }
            else if (trReimFooter.Visible == true)
            {
                webNoteTable.Columns.Clear();
                webNoteTable.Columns.Add("SetupType");
                webNoteTable.Columns.Add("SetupValue");
                webNoteTable.Columns.Add("DisplayValue");
                dr = webNoteTable.NewRow();
                dr["SetupType"] = setVal[0];
                dr["SetupValue"] = GlobalFunctions.HtmlEncode(txtReimFooterNote.Text.Trim());
                dr["DisplayValue"] = setVal[1];
                webNoteTable.Rows.Add(dr);
            }
            return webNoteTable;
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", true);
            // Gives the method a return value on the exception path.
            return null;
        }
    }
    //Check Value and fill Web Note
    protected void ddlModule_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Loads the stored note for the newly picked entry, replacing any unsaved edits in the
        // editor or footer box.
        fillNoteSettings();
    }

    /// <summary>
    /// Reset
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Reset discards edits by reloading the stored value for the current selection, including
        // the row visibility.
        fillNoteSettings();
    }
    #endregion
}
