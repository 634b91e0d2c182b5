/*
 * Renders and processes an employee contact-information edit form that runs in one of two modes,
 * chosen by Session["CallFrom"]. In employee mode, Page_Init binds the employee's current values
 * and FillControlUser builds one editable row per column, each with a hidden copy of the original
 * value. On Update or Cancel, EmpInfoEditRequest compares, validates and copies the changed values
 * into a field-list DataSet, which is handed to EmpInfoEdit. In approver mode, FillControlApprover
 * shows the column pairs of a pending request read-only, next to a remark box, and Update or
 * Reject passes the request values to UpdateEmpRequest with true or false. The query value coc
 * picks the master page, the mode flags and the list page to return to. The dynamic controls are
 * rebuilt on every request so that posted values and button clicks can reach them.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Text.RegularExpressions;
using BridaFen;
using WebComp;

using SpineCommon;
using System.Collections.Generic;
using Microsoft.VisualBasic;

/// <summary>
/// ASP.NET creates a new instance of this page for each request, so the private fields below live
/// for one request only. Within that request they carry state between the builder methods and the
/// click handlers: obj, sb, lab1 and the template controls.
/// </summary>
public class ContactInfoEdit : System.Web.UI.Page
{
    #region Controls
    protected Label Label2;
    protected HtmlTableCell tdNote;
    /// <summary>
    /// Page-level message label: Page_Init hides it at the start of every request, and the error
    /// paths show it again before calling Message.ShowError.
    /// </summary>
    protected Label lblMsg;
    /// <summary>
    /// The old/new value labels and boxes are not filled here; Page_Init only shows them in
    /// approver mode and hides them in employee mode.
    /// </summary>
    protected TextBox txtNewVal;
    protected Label lblNewVal;
    protected TextBox txtOldVal;
    protected Label lblOldVal;
    protected Literal Literal1;
    protected FormView FormView1;
    protected SqlDataSource SqlDataSource1;
    /// <summary>
    /// Holds the "mnusr=..." query pair captured on the first load. The return URLs built by the
    /// click handlers append it. A HiddenField posts its value back, so it is still available to
    /// those handlers on postback.
    /// </summary>
    protected HiddenField hdnBackPageMnu;
    /// <summary>
    /// Set to "1" by Page_Init when coc is "1". The employee branch of btnUpdate_Click redirects
    /// after a coc request only when this holds "1".
    /// </summary>
    protected HiddenField hdnRequest;
    /// <summary>
    /// Decoded employee code from the ecode query value. The coc=2 return URLs re-encode it with
    /// General.EncodeData.
    /// </summary>
    protected HiddenField hdnempcode;
    /// <summary>
    /// Upper limit on mobile-number length, stored as the text of a Conversion.Val result. A
    /// non-numeric setting therefore becomes "0", while "10" stays "10".
    /// </summary>
    protected HiddenField hdnAllowNoOfDigitforMobile;
    #endregion

    #region Private Variables
    /// <summary>
    /// Lowercase column names that are compared with the column name after its prefix is stripped.
    /// These two fields are stored through EnCodePwd(…, 27), passed through dCodePwd with the same
    /// 27 for the approver view, and hidden from the employee form once they hold a value.
    /// </summary>
    private const string Pan_No = "pan_no_new";
    private const string AadharNo = "aadharno_new";
    /// <summary>
    /// Each handler and builder assigns a fresh EmpInfoEdit to this field before using it, so no
    /// handler depends on a value left here by another method.
    /// </summary>
    private EmpInfoEdit obj;
    /// <summary>
    /// Redirect-URL builder. It is reassigned in several places, and EmpInfoEditRequest also resets
    /// it; the employee branch of btnUpdate_Click appends to the builder that call leaves behind.
    /// </summary>
    private System.Text.StringBuilder sb;
    /// <summary>
    /// Receives every generated control through InstantiateIn(FormView1, control), one after
    /// another in the order they are created.
    /// </summary>
    private SpineLebelTemplate objTemp;
    private HRUserSetup.WebSetUp objWebsetup;
    /// <summary>
    /// The single bound row of FormView1. Its column order sets the numeric suffix of every
    /// generated control ID (txt{n}, ddl{n}, hdn{n}, hdnFldName{n}).
    /// </summary>
    private DataRowView drv1;
    private Label lab1;
    private TextBox txt1;
    private TextBox lab11;
    private LiteralControl lit1;
    private Button btnUpdate;
    private Button btnCancel;
    private Button btnBack;
    private HiddenField hdn1;
    private HiddenField hdnFldName;
    private CompareValidator objComp;
    private DropDownList ddlMaritalStatus;
    private EmpInfo objEmpInfo = null;
    /// <summary>
    /// Starts at 0 on each request. Only btnUpdate_Click sets it, before calling
    /// EmpInfoEditRequest, so the extra special-character checks it enables run on Update and not
    /// on Cancel.
    /// </summary>
    private int IswebPayRollDB = 0;
    /// <summary>
    /// Page_Init sets this to 1 on every request, before any click handler runs, and every
    /// EmpInfoEdit call on this page receives it.
    /// </summary>
    private int moduleID = 0;
    /// <summary>
    /// Caption model numbers; this page uses only ContactInfoProfile (4), passed to
    /// GetControlMastDisplayName to load the display names.
    /// </summary>
    private enum ModelForCaption
    {
        ContactInfoProfile = 4,
        PersonalDetailsProfile = 5,
        PassportDetails = 10,
        DrivingLicensesDetails = 12
    }
    /// <summary>
    /// Display names keyed by lowercase column name. MasterFieldLebel reads it before falling back
    /// to its built-in captions.
    /// </summary>
    private Dictionary<string, string> dicNames = null;
    #endregion

    /// <summary>
    /// Typed access to the request's profile; the cast throws InvalidCastException if
    /// Context.Profile is of another type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    /// <summary>
    /// Typed access to the running application object, with the same cast rule as Profile.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)this.Context.ApplicationInstance; }
    }
    #region Page_Init
    /// <summary>
    /// Runs on every request, postbacks included. It rebuilds the whole dynamic form with the same
    /// control IDs so that posted text and the Update/Reject/Back/Cancel click events are matched
    /// to controls during the postback.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        lblMsg.Visible = false;

        // This block runs on the first request only. A coc of "1" marks the session as a
        // new-employee flow before General.GetCurrentEmp is called.
        if (!Page.IsPostBack)
        {
            if (Convert.ToString(Request.QueryString["coc"]) == "1")
                General.NewEmployee = true ;
            General.GetCurrentEmp();

            // Outside the coc=2 flow, arriving from any page other than EmpInfoEditList.aspx
            // clears CallFrom. A CallFrom value left in the session by an earlier visit then
            // cannot put this request into approver mode. A missing referrer leaves CallFrom as it
            // is.
            if (Convert.ToString(Request.QueryString["coc"]) != "2")
            {
                if (Request.UrlReferrer != null)
                {
                    if (Convert.ToString(Request.UrlReferrer.Segments.GetValue(Request.UrlReferrer.Segments.Length - 1)) != "EmpInfoEditList.aspx")
                    {
                        Session["CallFrom"] = "";
                    }
                }
            }
        }
    
    
        // Set outside the IsPostBack test because the click handlers, which run after Init on a
        // postback, pass moduleID to EmpInfoEdit and test it for the coc=2 URLs.
        moduleID  =  1;
          objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
          // Must be loaded before the Fill methods below, because they call MasterFieldLebel,
          // which reads dicNames.
          dicNames = objEmpInfo.GetControlMastDisplayName((int)ModelForCaption.ContactInfoProfile);

        // Repeated on postbacks as well so that hdnRequest is "1" whenever coc is "1".
        if (Convert.ToString(Request.QueryString["coc"]) == "1")
            {
                General.NewEmployee = true;
                hdnRequest.Value = "1";

            }
            #region Fill Form View for Approver/User
            General.GetCurrentEmp();


            obj = new EmpInfoEdit(Convert.ToString(Session["Provider"]));


            // Appending "" turns a missing session value into "", which selects the employee
            // branch.
            if (Convert.ToString(Session["CallFrom"] + "") == "Approver")  // For Approver
            {
                // The request id from Session["ReqId"] selects which pending request is loaded
                // into SqlDataSource1; FillControlApprover then binds FormView1 to that data
                // source.
                obj.GetUpdatedFieldList(Convert.ToInt32(Session["ReqId"]), moduleID, ref SqlDataSource1);
                FillControlApprover(true);
                lblNewVal.Visible = true;
                txtNewVal.Visible = true;
                lblOldVal.Visible = true;
                txtOldVal.Visible = true;
            }
            else           // For EmpUser
            {
                // The employee's own values, selected by Session["empcode"], go into
                // SqlDataSource1 for FillControlUser.
                obj.GetFieldList(Convert.ToInt32(Session["empcode"]), moduleID, SqlDataSource1);
                FillControlUser();
                lblNewVal.Visible = false;
                txtNewVal.Visible = false;
                lblOldVal.Visible = false;
                txtOldVal.Visible = false;
            }
        
        #endregion
    }
    #endregion


    #region FillControlApprover
    /// <summary>
    /// Builds the read-only approver view. Columns are taken in pairs: each even index a goes to
    /// the box txt{a}, and column a+1 goes to the pink box txtI{a}. The method then adds a message
    /// label, a "Manager Remark" box prefilled from the approverremark column, and the Update,
    /// Reject and Back buttons. The approver cannot edit any field value here, only the remark. Any
    /// exception replaces the form with the "Edit template is not designed" error.
    /// </summary>
    private void FillControlApprover(bool CallFromApprover)
    {
        string    strFieldName   = "";
        string    strConRemark   = "";
        int       res            = 0;
        int       q              = 0;
        try
        {
            FormView1.DataSource = SqlDataSource1;
            FormView1.DataBind();

            objTemp = new SpineLebelTemplate();

            // DataItem holds the single row bound by the DataBind call above.
            drv1 = (DataRowView)FormView1.DataItem;
            lit1 = new LiteralControl("<EditItemTemplate>");
            objTemp.InstantiateIn(FormView1, lit1);

            // The test is false when DataItem is null, for example when no row was returned; the
            // field loop is then skipped, but the remark box and buttons are still added.
            if (drv1 is DataRowView)
            {
                for (int a = 0; a < drv1.Row.Table.Columns.Count; a++)
                {
                    // Drops everything up to and including the first dot. For example,
                    // "emp.mob_tel" has its dot at index 3, so the substring starts at 4 with
                    // length 11 − 4 = 7, giving "mob_tel". A name with no dot gives IndexOf −1, so
                    // the start is 0 and the whole name is kept.
                    strFieldName = drv1.Row.Table.Columns[a].ColumnName.Substring(drv1.Row.Table.Columns[a].ColumnName.IndexOf(".") + 1, drv1.Row.Table.Columns[a].ColumnName.Length - (drv1.Row.Table.Columns[a].ColumnName.IndexOf(".") + 1));
                    
                    // The remark column is not shown as a field; its value only prefills
                    // txtApproverRemark after the loop.
                    if (strFieldName.ToLower() == "approverremark")
                    {
                        strConRemark = Convert.ToString(drv1[a]);
                        continue;
                    }

                    // res is a mod 2. Only even indexes create controls: with a = 2, column 2
                    // fills "txt2" and column 3 fills "txtI2". Odd columns are never handled on
                    // their own.
                    q = Math.DivRem(a, 2, out res);
                    if (CallFromApprover && res == 0)
                    {
                        txt1 = new TextBox();
                        txt1.ID = "txt" + a;
                        txt1.Width = new Unit(250, UnitType.Pixel);
                        // Marital status codes are shown as captions through GetMaritalStatus, in
                        // a narrower 70-pixel box.
                        if (strFieldName.ToLower() == "marital_status")
                        {
                            txt1.Text = GetMaritalStatus(Convert.ToString(drv1[a]));
                            txt1.Width = new Unit(70, UnitType.Pixel);
                        }
                        else
                        {
                            txt1.Text = Convert.ToString(drv1[a]);
                        }
                        txt1.CssClass = "input1";
                        txt1.ReadOnly = true;

                        // A pair whose even column is empty is left out completely, together with
                        // its caption, hidden name and pink partner.
                        if (txt1.Text != "")
                        {
                            lab11 = new TextBox();
                            lab11.ID = "leb" + a;
                            lab11.Width = new Unit(150, UnitType.Pixel);
                            lab11.Height = new Unit(22, UnitType.Pixel);
                            lab11.BorderStyle = BorderStyle.None;
                            lab11.ReadOnly = true;
                            lab11.CssClass = "input1";
                            // The caption is a borderless read-only TextBox, not a Label, so it
                            // lines up with the value boxes.
                            lab11.Text = MasterFieldLebel(strFieldName.ToLower());
                            objTemp.InstantiateIn(FormView1, lab11);

                            hdnFldName = new HiddenField();
                            hdnFldName.ID = "hdnFldName" + a;
                            hdnFldName.Value = drv1.Row.Table.Columns[a].ColumnName.ToLower();
                            objTemp.InstantiateIn(FormView1, hdnFldName);

                            objTemp.InstantiateIn(FormView1, txt1);
                        }
                    }

                    // This block reads txt1 from the block above in the same iteration; both
                    // blocks share the res == 0 condition, so txt1 has always just been created
                    // here.
                    if (CallFromApprover && res == 0)
                    {
                        if (txt1.Text != "")
                        {
                            // Guards the a + 1 index; when the last column has an even index, its
                            // pair partner does not exist and nothing more is added for it.
                            if (a + 1 < (drv1.Row.Table.Columns.Count))
                            {
                                TextBox txt2    =   new TextBox();
                                txt2.ID         =   "txtI" + a;
                                txt2.ReadOnly   =   true;
                                txt2.BackColor  =   System.Drawing.Color.LightPink;
                                txt2.Width      =   new Unit(250, UnitType.Pixel);

                                if (strFieldName.ToLower() == "marital_status")
                                {
                                    txt2.Text = GetMaritalStatus(Convert.ToString(drv1[a + 1]));
                                    txt2.Width = new Unit(70, UnitType.Pixel);
                                }
                                else
                                {
                                    txt2.Text = Convert.ToString(drv1[a + 1]);
                                }
                                txt2.CssClass = "input1";
                                objTemp.InstantiateIn(FormView1, txt2);

                                // hdn{a} first gets the raw even-column value. For the PAN and
                                // Aadhar columns it is overwritten below with the decoded text, so
                                // the hidden value matches what txt{a} shows.
                                hdn1 = new HiddenField();
                                hdn1.ID = "hdn" + a;
                                hdn1.Value = Convert.ToString(drv1[a]);

                                // Both boxes of the pair pass through dCodePwd with the same 27
                                // used by EnCodePwd in EmpInfoEditRequest. The comparison uses the
                                // stripped field name, so a prefixed column name still matches.
                                if (strFieldName.ToLower() == Pan_No || strFieldName.ToLower() == AadharNo)
                                {
                                    txt2.Text = SpineCommon.GlobalFunctions.dCodePwd(txt2.Text, 27);
                                    txt1.Text = SpineCommon.GlobalFunctions.dCodePwd(Convert.ToString(drv1[a]), 27);
                                    hdn1.Value = txt1.Text;
                                }

                                objTemp.InstantiateIn(FormView1, hdn1);

                                lit1 = new LiteralControl("<br>");
                                objTemp.InstantiateIn(FormView1, lit1);
                                
                            }
                        }
                    }
                }
            }
            // From here on the controls are added whether or not a row was bound.
            lit1 = new LiteralControl("<br>");

            objTemp.InstantiateIn(FormView1, lit1);
            lab1 = new Label();
            lab1.ID = "lblMsg";
            lab1.Height = new Unit(35, UnitType.Pixel);
            lab1.ForeColor = System.Drawing.Color.FromName("#006699");
            objTemp.InstantiateIn(FormView1, lab1);


            lab11 = new TextBox();
            lab11.ID = "lblApproverRemark";
            lab11.Width = new Unit(150, UnitType.Pixel);
            lab11.Height = new Unit(22, UnitType.Pixel);
            lab11.BorderStyle = BorderStyle.None;
            lab11.ReadOnly = true;
            lab11.CssClass = "input1 tdAlignTop";
            lab11.Text = "Manager Remark";
            objTemp.InstantiateIn(FormView1, lab11);

            // The only editable control in approver mode. getApproverRemark finds it by this exact
            // ID, so renaming it breaks both Reject and Update.
            TextBox txtApproverRemark = new TextBox();
            txtApproverRemark.ID = "txtApproverRemark";
            txtApproverRemark.Text = strConRemark;
            txtApproverRemark.Width = new Unit(250, UnitType.Pixel);
            txtApproverRemark.Height = new Unit(50, UnitType.Pixel);
            txtApproverRemark.TextMode = TextBoxMode.MultiLine;
            txtApproverRemark.CssClass = "input1";
            objTemp.InstantiateIn(FormView1, txtApproverRemark);

            lit1 = new LiteralControl("<br><hr/>");
            objTemp.InstantiateIn(FormView1, lit1);
            #region

            // Button IDs and handlers must be the same on every rebuild; otherwise the postback
            // could not be routed to btnUpdate_Click.
            btnUpdate = new Button();
            btnUpdate.ID = "btnUpdate";
            btnUpdate.Text = "Update";
            btnUpdate.CssClass = "input1";
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            objTemp.InstantiateIn(FormView1, btnUpdate);

            lit1 = new LiteralControl("&nbsp;");
            objTemp.InstantiateIn(FormView1, lit1);

            // In approver mode the Cancel button is labelled Reject; btnCancel_Click reads
            // CallFrom to tell a rejection from an employee cancel.
            btnCancel = new Button();
            btnCancel.ID = "btnCancel";
            btnCancel.Text = "Reject";
            btnCancel.CssClass = "input1";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            objTemp.InstantiateIn(FormView1, btnCancel);

            lit1 = new LiteralControl("&nbsp;");
            objTemp.InstantiateIn(FormView1, lit1);

            // A request already marked Accepted or Rejected can still be viewed, but both decision
            // buttons are disabled; Back stays enabled.
            if (Session["ReqStatus"] != null)
            {
                if (Convert.ToString(Session["ReqStatus"]) == "Accepted" || Convert.ToString(Session["ReqStatus"]) == "Rejected")
                {
                    btnUpdate.Enabled = false;
                    btnCancel.Enabled = false;
                }
            }

            btnBack = new Button();
            btnBack.ID = "btnBack";
            btnBack.Text = "Back";
            btnBack.CssClass = "input1";
            btnBack.Click += new EventHandler(btnBack_Click);
            objTemp.InstantiateIn(FormView1, btnBack);

            lit1 = new LiteralControl("</EditItemTemplate>");
            objTemp.InstantiateIn(FormView1, lit1);

            #endregion
        }
        catch (Exception)
        {
            // The page-level label is shown and the error message replaces whatever part of the
            // form was built before the exception.
            lblMsg.Visible = true;
            Message.ShowError(this, "Edit template is not designed. Contact your web-site administrator.", "Error");
        }
    }
    #endregion

    /// <summary>
    /// Returns to EmpInfoEditList.aspx without saving. In the coc=2 flow the URL carries the
    /// encoded employee code, the encoded "C" and "1" flags, rd=1 and a menu id from
    /// getMenuOrderId(175). Otherwise it carries the encoded flags followed by the stored mnusr
    /// pair.
    /// </summary>
    private void btnBack_Click(object sender, System.EventArgs e)
    {
        sb = new System.Text.StringBuilder();

        if (Convert.ToString(Request.QueryString["coc"]) == "2")
        {
            sb.Append("EmpInfoEditList.aspx?coc=2");
            // moduleID is always 1 once Page_Init has run, so the calfor/cInfo pair is always
            // added in this flow.
            if (moduleID == 1)
            {
                sb.Append("&calfor=1&cInfo="); sb.Append(General.EncodeData("C"));
            }

            sb.Append("&ecode="); sb.Append(General.EncodeData(hdnempcode.Value));
            sb.Append("&ed=" + General.EncodeData("1"));
            sb.Append("&rd=1");
            sb.Append("&mnusr=menu__"); sb.Append(General.getMenuOrderId(175));
        }
        else
        {
            sb.Append("EmpInfoEditList.aspx?cInfo=");
            sb.Append(General.EncodeData("C"));sb.Append("&ed="); sb.Append(General.EncodeData("1")); sb.Append("&");
            // If no mnusr was present on the first load, hdnBackPageMnu is empty and the URL ends
            // with a bare "&".
            sb.Append(hdnBackPageMnu.Value);
        }

        // Passing true ends the response, so nothing after the redirect runs.
        Response.Redirect(sb.ToString(), true);
    }

    #region FillControlUser
    /// <summary>
    /// Builds the employee's editable form. Each column normally gets a caption, a hidden full
    /// column name (hdnFldName{a}), an input (ddl{a} for marital status, txt{a} otherwise) and a
    /// hidden copy of the original value (hdn{a}). EmpInfoEditRequest later finds these controls by
    /// the same index, and a changed value is detected by comparing txt{a} with hdn{a}. An unbound
    /// row shows the "Profile is not been created" error instead.
    /// </summary>
    private void FillControlUser()
    {

        string    strFieldName  = "";
        int       res           = 0;
        int       q             = 0;
        try
        {
            FormView1.DataSource = SqlDataSource1;
            FormView1.DataBind();

            objTemp = new SpineLebelTemplate();

            drv1 = (DataRowView)FormView1.DataItem;
            lit1  = new LiteralControl("<EditItemTemplate>");
            objTemp.InstantiateIn(FormView1, lit1);

            if (drv1 is DataRowView)
            {
                for (int a = 0; a < drv1.Row.Table.Columns.Count; a++)
                {

                    strFieldName = drv1.Row.Table.Columns[a].ColumnName.Substring(drv1.Row.Table.Columns[a].ColumnName.IndexOf(".") + 1, drv1.Row.Table.Columns[a].ColumnName.Length - (drv1.Row.Table.Columns[a].ColumnName.IndexOf(".") + 1));

                    // Once PAN, UAN, Aadhar, spouse name, father name or bank account number holds
                    // a non-blank value, that column is not rendered. The employee cannot change
                    // it here, and EmpInfoEditRequest finds no txt{a} for it, so the stored value
                    // is left alone.
                    if ((strFieldName.ToLower() == Pan_No || strFieldName.ToLower() == "uanno" || strFieldName.ToLower() == AadharNo || strFieldName.ToLower() == "husband_name" || strFieldName.ToLower() == "father_name" || strFieldName.ToLower() == "bank_acno") && Convert.ToString(drv1[a]).Trim() != "")
                        continue;

                    lab11 = new TextBox();
                    lab11.ID = "leb" + a;
                    lab11.Width = new Unit(150, UnitType.Pixel);
                    lab11.Height = new Unit(20, UnitType.Pixel);
                    lab11.CssClass = "input1";
                    lab11.ReadOnly = true;
                    lab11.BorderStyle = BorderStyle.None;

                    lab11.Text = MasterFieldLebel(strFieldName.ToLower());
                    objTemp.InstantiateIn(FormView1, lab11);

                    // The stored name is the full lowercased column name, including any prefix;
                    // the marital-status test just below compares this value, not strFieldName.
                    hdnFldName = new HiddenField();
                    hdnFldName.ID = "hdnFldName" + a;
                    hdnFldName.Value = drv1.Row.Table.Columns[a].ColumnName.ToLower();
                    objTemp.InstantiateIn(FormView1, hdnFldName);

                    // Marital status is edited through a fixed list of six codes rather than free
                    // text, so EmpInfoEditRequest reads ddl{a} for this column instead of txt{a}.
                    if (hdnFldName.Value == "marital_status")
                    {
                        ddlMaritalStatus = new DropDownList();
                        ddlMaritalStatus.ID = "ddl" + a;
                        ddlMaritalStatus.Items.Clear();
                        ddlMaritalStatus.Items.Add(new ListItem("Unmarried", "U"));
                        ddlMaritalStatus.Items.Add(new ListItem("Married", "M"));
                        ddlMaritalStatus.Items.Add(new ListItem("Widow", "W"));
                        ddlMaritalStatus.Items.Add(new ListItem("Divorcee", "D"));
                        ddlMaritalStatus.Items.Add(new ListItem("Widower", "R"));
                        ddlMaritalStatus.Items.Add(new ListItem("NA", "N"));

                        // The stored code is preselected only when it is one of the six list
                        // values; any other value leads to an empty selected value.
                        if (Convert.ToString(drv1[a]) == "U" || Convert.ToString(drv1[a]) == "M" || Convert.ToString(drv1[a]) == "W" || Convert.ToString(drv1[a]) == "D" || Convert.ToString(drv1[a]) == "N" || Convert.ToString(drv1[a]) == "R")
                        {
                            ddlMaritalStatus.SelectedValue = Convert.ToString(drv1[a]);
                        }
                        else
                        {
                            ddlMaritalStatus.SelectedValue = "";
                        }

                        objTemp.InstantiateIn(FormView1, ddlMaritalStatus);
                    }
                    else
                    {
                        txt1 = new TextBox();
                        txt1.ID = "txt" + a;
                        txt1.Text = Convert.ToString(drv1[a]);
                        txt1.Width = new Unit(300, UnitType.Pixel);

                        // These length limits compare strFieldName case-sensitively, so a column
                        // must be named exactly as written, for example "loc_add1" or "Email". The
                        // P_ fields and PINCODE are compared after ToUpper. The first matching
                        // branch wins, and a name with no branch gets no MaxLength.
                        if (strFieldName == "loc_add1")
                            txt1.MaxLength = 40;
                        else if (strFieldName == "loc_add2")
                            txt1.MaxLength = 40;
                        else if (strFieldName == "loc_add3")
                            txt1.MaxLength = 40;
                        else if (strFieldName == "loc_add4")
                            txt1.MaxLength = 40;
                        else if (strFieldName == "tel_no")
                            txt1.MaxLength = 20;
                        else if (strFieldName == "per_add1")
                            txt1.MaxLength = 40;
                        else if (strFieldName == "per_add2")
                            txt1.MaxLength = 40;
                        else if (strFieldName == "per_add3")
                            txt1.MaxLength = 40;
                        else if (strFieldName == "per_add4")
                            txt1.MaxLength = 40;
                        else if (strFieldName == "tel_no")
                            txt1.MaxLength = 15;
                        else if (strFieldName == "off_tel")
                            txt1.MaxLength = 20;
                        else if (strFieldName == "ext_no")
                            txt1.MaxLength = 20;
                        else if (strFieldName == "mob_tel")
                            txt1.MaxLength = 20;
                        else if (strFieldName == "father_name")
                            txt1.MaxLength = 40;
                        else if (strFieldName == "husband_name")
                            txt1.MaxLength = 40;
                        else if (strFieldName == "marital_status")
                        {
                            txt1.MaxLength = 1;
                            txt1.Width = new Unit(60, UnitType.Pixel);
                        }
                        else if (strFieldName == Pan_No)
                            txt1.MaxLength = 20;
                        else if (strFieldName == "Email")
                            txt1.MaxLength = 80;
                        else if (strFieldName == "Child")
                            txt1.MaxLength = 4;
                        else if (strFieldName == "AltEmailID")
                            txt1.MaxLength = 80;
                        else if (strFieldName == "uanno")
                            txt1.MaxLength = 20;
                        else if (strFieldName.ToUpper() == "P_CITY")
                            txt1.MaxLength = 25;
                        else if (strFieldName.ToUpper() == "P_DIST")
                            txt1.MaxLength = 25;
                        else if (strFieldName.ToUpper() == "P_STATE")
                            txt1.MaxLength = 25;
                        else if (strFieldName.ToUpper() == "P_PIN")
                            txt1.MaxLength = 6;
                        else if (strFieldName.ToUpper() == "PINCODE")
                            txt1.MaxLength = 6;               

                        txt1.CssClass = "input1";
                        objTemp.InstantiateIn(FormView1, txt1);
                    }

                    // The original value kept here is what EmpInfoEditRequest compares against
                    // after trimming both sides; an unchanged box is not sent in the request.
                    hdn1 = new HiddenField();
                    hdn1.ID = "hdn" + a;
                    hdn1.Value = Convert.ToString(drv1[a]);
                    objTemp.InstantiateIn(FormView1, hdn1);

                    lit1 = new LiteralControl("<br>");
                    objTemp.InstantiateIn(FormView1, lit1);
                }

                // Everything below is added only when a row was bound, unlike the approver form.
                lit1 = new LiteralControl("<br>");
                objTemp.InstantiateIn(FormView1, lit1);
                lab1 = new Label();
                lab1.ID = "lblMsg";
                lab1.Height = new Unit(36, UnitType.Pixel);
                lab1.ForeColor = System.Drawing.Color.FromName("#006699");
                lab1.Visible = false;
                objTemp.InstantiateIn(FormView1, lab1);

                lit1 = new LiteralControl("<br><hr/><centre>");
                objTemp.InstantiateIn(FormView1, lit1);

                btnUpdate = new Button();
                btnUpdate.ID = "btnUpdate";
                btnUpdate.Text = "Update";
                btnUpdate.CssClass = "input1";
                // The postback happens only if the client-side lockBtn() function returns true;
                // that function belongs to the page markup or scripts.
                btnUpdate.OnClientClick = "return lockBtn()";
                btnUpdate.Click += new EventHandler(btnUpdate_Click);
                objTemp.InstantiateIn(FormView1, btnUpdate);

                lit1 = new LiteralControl("&nbsp;");
                objTemp.InstantiateIn(FormView1, lit1);

                btnCancel = new Button();
                btnCancel.ID = "btnCancel";
                btnCancel.Text = "Cancel";
                btnCancel.CssClass = "input1";
                btnCancel.Click += new EventHandler(btnCancel_Click);
                objTemp.InstantiateIn(FormView1, btnCancel);

                lit1 = new LiteralControl("</centre></EditItemTemplate>");
                objTemp.InstantiateIn(FormView1, lit1);

            }
            else
            {
                // Reached when DataItem is not a DataRowView, for example when the employee has no
                // row to bind.
                lblMsg.Visible = true;
                Message.ShowError(this, "* Profile is not been created. Contact your web-site administrator.", "Error");
            }
        }

        catch (Exception)
        {
            lblMsg.Visible = true;
            Message.ShowError(this, "* Edit template is not designed. Contact your web-site administrator.", "Error");
        }
        
        
    }
    #endregion

    /// <summary>
    /// Rejects a request in approver mode and abandons the edit in employee mode. In both modes ds
    /// comes from EmpInfoEditRequest. In employee mode this also runs the field checks on the
    /// current input, and a failed check returns null, so the page stays put without redirecting.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        obj = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
        sb = new System.Text.StringBuilder();

        DataSet ds  =  EmpInfoEditRequest(Convert.ToInt32(Session["ReqId"]));

        // Any coc value, including an empty one, sets IsCOC here; btnUpdate_Click also requires
        // the value to be non-empty.
        if (Request.QueryString["coc"] != null)
        {
            obj.IsCOC = true;
        }

        if (Convert.ToString(Session["CallFrom"] + "") == "Approver") // For Approver
        {
            // A rejection needs a non-blank remark; ValidateApproverRemark shows its own message
            // when it returns false.
            if (!ValidateApproverRemark("R"))
            {
                return;
            }

            obj.ApproverRemark  =   getApproverRemark();
        }

        if (ds != null)
        {
            if (Convert.ToString(Session["CallFrom"] + "") == "Approver") // For Approver
            {
                
                // The final false is what makes this call a rejection; btnUpdate_Click passes true
                // to approve the same request.
                obj.UpdateEmpRequest(Convert.ToInt32(Session["EmpCode"]),moduleID, ds, Convert.ToInt32(Session["RequestEmpCode"]), Convert.ToInt32(Session["ReqId"]),false);

                if (Convert.ToString(Request.QueryString["coc"]) == "2")
                {
                    sb.Append("EmpInfoEditList.aspx?coc=2");
                    if (moduleID == 1)
                    {
                        sb.Append("&calfor=1&cInfo=");
                        sb.Append(General.EncodeData("C"));
                    }

                    sb.Append("&ecode="); sb.Append(General.EncodeData(hdnempcode.Value));
                    sb.Append("&ed=" + General.EncodeData("1"));
                    sb.Append("&mnusr=menu__"); sb.Append(General.getMenuOrderId(175));
                }
                else
                {
                    sb.Append("EmpInfoEditList.aspx?cInfo="); sb.Append(General.EncodeData("C"));
                    sb.Append("&ed="); sb.Append(General.EncodeData("1"));  sb.Append("&"); sb.Append(hdnBackPageMnu.Value);
                }

                Response.Redirect(sb.ToString(), true);
            }
            else
            {
                // An employee cancel redirects with the "ed" flag encoded from "0". A coc value
                // other than "1" leads to no redirect, and the form stays on screen.
                if (Request.QueryString["coc"] != null)
                {
                    if (Convert.ToString(Request.QueryString["coc"]) == "1")
                    {
                        sb.Append("EmpInfoEditList.aspx?coc=1&cInfo="); sb.Append(General.EncodeData("C"));
                        sb.Append("&ed="); sb.Append(General.EncodeData("0")); sb.Append("&"); sb.Append(hdnBackPageMnu.Value);
                        Response.Redirect(sb.ToString(), true);
                    }
                }
                else
                {
                    sb.Append("EmpInfoEditList.aspx?cInfo="); sb.Append(General.EncodeData("C"));
                    sb.Append("&ed="); sb.Append(General.EncodeData("0"));
                    sb.Append("&"); sb.Append(hdnBackPageMnu.Value);
                    Response.Redirect(sb.ToString(), true);
                }
            }
        }
    }

    /// <summary>
    /// Sends the employee's changes as a request, or approves a pending one in approver mode.
    /// IswebPayRollDB and lab1 are set before EmpInfoEditRequest is called, because that method
    /// reads both. A null DataSet, from failed validation or an exception, makes the click do
    /// nothing further, and any exception is swallowed by the outer catch.
    /// </summary>
    private void btnUpdate_Click(object sender, EventArgs e)
    {/// For Send Request to Approver

        try
        {
            if (General.IsWebPayrollDB() == true)
                IswebPayRollDB = 1;
            else
                IswebPayRollDB = 0;


            // The label found here is the lblMsg inside FormView1 created by the Fill methods,
            // which EmpInfoEditRequest colours red on a validation failure; it is a different
            // control from the page-level lblMsg.
            lab1  =  (Label)FormView1.FindControl("lblMsg");
            lab1.Visible = true;

            obj  =  new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            // Besides building the DataSet, this call resets sb to a new builder; the employee
            // branch below appends to that builder without creating its own.
            DataSet ds  =  EmpInfoEditRequest(Convert.ToInt32(Session["ReqId"]));

            if (Request.QueryString["coc"] != null && Convert.ToString(Request.QueryString["coc"]) != "")
            {
                obj.IsCOC = true;
            }

            if (ds != null)
            {
                lab1.Text = string.Empty;
                lblMsg.Visible = false;
                lblMsg.Text = string.Empty;

                if (Convert.ToString(Session["CallFrom"] + "") == "Approver")   // For Approver
                {
                    // Extra approval check on the requested mobile value. Only values longer than
                    // the configured limit are blocked; an empty value passes. With a limit of
                    // "10", "98765432100" (11 characters) stops the approval.
                    if (moduleID == 1)
                    {
                        for (int i=0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            if (Convert.ToString(ds.Tables[0].Rows[i]["ControlName"]).ToLower() == "mob_tel")
                            {
                                if ((Convert.ToString(ds.Tables[0].Rows[i]["fldValue"]).Length > 0) && (Convert.ToString(ds.Tables[0].Rows[i]["fldValue"]).Length > Conversion.Val(hdnAllowNoOfDigitforMobile.Value)))
                                {
                                    lblMsg.Visible = true;
                                    Message.ShowError(this, "* Can not approve as, Mobile No. digits is not equal to " + hdnAllowNoOfDigitforMobile.Value + ".", "Error");
                                    return;
                                }
                            }
                        }
                    }
                    // For approval the remark may be blank, but it is still checked for length and
                    // special characters.
                    if (!ValidateApproverRemark("A"))
                    {
                        return;
                    }
                    obj.ApproverRemark  =   getApproverRemark();
                    if (obj.UpdateEmpRequest(Convert.ToInt32(Session["EmpCode"]), moduleID, ds, Convert.ToInt32(Session["RequestEmpCode"]), Convert.ToInt32(Session["ReqId"]),true))
                    {
                        Message.ShowSuccess(this, "Request updated successfully. ", "Success");
                    }
                    else
                    {
                        Message.ShowError(this, "Can not update your request.", "Error");
                    }

                    sb = new System.Text.StringBuilder();

                    if (Convert.ToString(Request.QueryString["coc"]) == "2")
                    {
                        sb.Append("EmpInfoEditList.aspx?coc=2");
                        if (moduleID == 1)
                        {
                            sb.Append("&calfor=1&cInfo="); sb.Append(General.EncodeData("C"));
                        }

                        sb.Append("&ecode="); sb.Append(General.EncodeData(hdnempcode.Value));
                        sb.Append("&ed="); sb.Append(General.EncodeData("1"));
                        sb.Append("&mnusr=menu__"); sb.Append(General.getMenuOrderId(175));
                    }
                    else
                    {
                        sb.Append("EmpInfoEditList.aspx?cInfo="); sb.Append(General.EncodeData("C"));
                        sb.Append("&ed="); sb.Append(General.EncodeData("1")); sb.Append("&"); sb.Append(hdnBackPageMnu.Value);
                    }

                    // Passing false lets the rest of the page lifecycle continue after the
                    // redirect header is set.
                    Response.Redirect(sb.ToString(), false);
                }
                else
                {
                    // A false result is reported as the data having been updated already.
                    if (obj.EmployeeRequest(Convert.ToInt32(Session["EmpCode"]), moduleID, ds))
                    {
                        if (Request.QueryString["coc"] != null)
                        {
                            // With coc present, the redirect happens only when hdnRequest is "1",
                            // which Page_Init sets for coc=1.
                            if (hdnRequest.Value == "1")
                            {
                                sb.Append("EmpInfoEditList.aspx?coc=1&cInfo=");
                                sb.Append(General.EncodeData("C"));
                                sb.Append("&ed="); sb.Append(General.EncodeData("0"));
                                sb.Append("&"); sb.Append(hdnBackPageMnu.Value);

                                Response.Redirect(sb.ToString(), true);
                            }
                        }
                        else
                        {
                            sb.Append("EmpInfoEditList.aspx?cInfo="); sb.Append(General.EncodeData("C"));
                            sb.Append("&ed="); sb.Append(General.EncodeData("0"));
                            sb.Append("&"); sb.Append(hdnBackPageMnu.Value);
                            Response.Redirect(sb.ToString(), true);
                        }
                    }
                    else
                    {
                        Message.ShowError(this, "Can not send the request, since requested data is already updated.", "Error");
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    #region Page_Load
    /// <summary>
    /// Only the first request reads the query and setup values; they are kept in hidden fields so
    /// that later postbacks can use them.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // Request["mnusr"] looks the key up in the query string, form, cookies and server
            // variables, so a form value with that name would also be picked up.
            if (Convert.ToString(Request["mnusr"] + "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] + "");
            }
            
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""), "");

            objWebsetup = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
            objWebsetup.ReturnNotificationSetup();
            // Conversion.Val reads the leading number: a setting of "10" becomes "10", "10abc"
            // becomes "10", and a non-numeric setting becomes "0".
            hdnAllowNoOfDigitforMobile.Value = Convert.ToString(Conversion.Val(objWebsetup.AllowNoOfDigitforMobile));

            if (Request.QueryString["ecode"] != null)
            {
                hdnempcode.Value = General.DecodeData(Request.QueryString["ecode"]);
            }

               // This local variable named obj hides the EmpInfoEdit field of the same name for
               // the rest of this block.
               SpineEssData.SpineEssData obj = new SpineEssData.SpineEssData();
               obj.ValidateEssKey(Convert.ToString(System.Web.HttpContext.Current.Session["ModuleKey"]));

            // The note cell is hidden when either version flag is set after ValidateEssKey has
            // checked the session's ModuleKey.
            if(obj.UAE_version || obj.International_version)
              { tdNote.Visible = false;}
            else{tdNote.Visible = true;}
               
          }
    }
    #endregion

    private void Page_Error(object sender, EventArgs e)
    {
    }


    protected void FormView1_DataBound(object sender, EventArgs e)
    {
       
    }
    #region EmpInfoEditRequest
    /// <summary>
    /// Returns the field-list DataSet from GetFieldList(moduleID, false), with "fldValue" updated,
    /// or null when validation fails or any exception occurs. Callers treat null as "stop here". In
    /// employee mode, row i of Tables[0] is paired with column i of the bound row, so both must
    /// list the fields in the same order.
    /// </summary>
    public DataSet EmpInfoEditRequest(int reqId)
    {
        sb = new System.Text.StringBuilder();
        DataSet ds = null;

        try
        {
            obj = new EmpInfoEdit(Convert.ToString(Session["Provider"]));

            ds   =   obj.GetFieldList(moduleID, false);

            TextBox txtControl;

            HiddenField hdnBack;

            // Read only by the employee path; in approver mode the values come from
            // GetEmpRequestDetails instead of the on-screen boxes.
            DataRowView drvItem = (DataRowView)FormView1.DataItem;

            if (Convert.ToString(Session["CallFrom"] + "") == "Approver")
            {
                // For each field row, the first request column whose name matches ControlName,
                // ignoring case, supplies the new value. An empty request value leaves fldValue as
                // GetFieldList returned it. Only the first row of the request details is read;
                // with no rows the indexer throws and the method returns null.
                DataSet ds_lv = obj.GetEmpRequestDetails(reqId, moduleID);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    for (int j = 0; j < ds_lv.Tables[0].Columns.Count; j++)
                    {
                        if (Convert.ToString(ds.Tables[0].Rows[i]["ControlName"]).ToLower() == ds_lv.Tables[0].Columns[j].ColumnName.ToLower())
                        {

                            if (Convert.ToString(ds_lv.Tables[0].Rows[0][j]) != "")
                            {
                                ds.Tables[0].Rows[i]["fldValue"] = Convert.ToString(ds_lv.Tables[0].Rows[0][j]);

                            }
                            break;
                        }
                    }


                }
            }
            else
            {

                // The loop runs over the bound row's columns and uses the same index for the
                // control IDs (txt{i}, hdn{i}, ddl{i}) and for the field-list row.
                for (int i = 0; i < drvItem.Row.Table.Columns.Count; i++)
                {
                    txtControl   =   (TextBox)FormView1.FindControl("txt" + i);
                    hdnBack       =   (HiddenField)FormView1.FindControl("hdn" + i);


                    // The selected dropdown code is wrapped in a TextBox that is never added to
                    // the page, so the change detection and validation below treat marital status
                    // like any text field.
                    if (Convert.ToString(drvItem.Row.Table.Columns[i]).ToLower() == "marital_status")
                    {
                        ddlMaritalStatus    =   (DropDownList)FormView1.FindControl("ddl" + i);
                        txtControl   =   new TextBox();
                        txtControl.ID   =   "txt" + i;
                        txtControl.Text =   Convert.ToString(ddlMaritalStatus.SelectedValue + "");
                    }

                    // A column that was not rendered, such as a filled PAN skipped by
                    // FillControlUser, has no txt{i} and is left unchanged in ds.
                    if (txtControl == null)
                    {

                    }
                    else if (txtControl.Text.Trim() != hdnBack.Value.Trim())
                    {
                        // Clearing a field sends 0 for child and the literal string "NULL", not
                        // DBNull, for every other field.
                        if (txtControl.Text.Trim() == "")
                        {
                            if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "child")
                            {
                                ds.Tables[0].Rows[i]["fldValue"] = 0;
                            }
                            else
                            {
                                ds.Tables[0].Rows[i]["fldValue"] = "NULL";
                            }
                        }
                        else
                        {
                            // Each branch below returns null on the first failing field, after
                            // showing its message and colouring lab1 red; fields later in the
                            // order are not checked.
                            if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == Pan_No)
                            {
                                if (SpineValidators.ValidatePANNo(txtControl.Text.Trim(),false)== false)
                                {
                                    Message.ShowError(this, "* Invalid PAN No.", "Error");
                                    lab1.Visible = true;
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    ds = null;
                                    return null;
                                }
                            }
                            else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "email" || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "altemailid")
                            {

                                if (SpineValidators.ValidateEMail(txtControl.Text.Trim()) == false)
                                {
                                    Message.ShowError(this, "* Invalid E-mail address.", "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }
                            }
                            else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "tel_no")
                            {
                                if (SpineValidators.ValidatePhone(txtControl.Text.Trim()) == false)
                                {
                                    Message.ShowError(this, "* Invalid Residence Tel No.", "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }
                            }
                            else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "per_tel")
                            {
                                if (SpineValidators.ValidatePhone(txtControl.Text.Trim()) == false)
                                {    
                                    Message.ShowError(this, "* Invalid Permanent Tel No.", "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }
                            }

                            else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "off_tel")
                            {
                                // ValidateOfficeNo receives trimmed text, which its loop needs,
                                // because it bounds the index by the original length but slices
                                // the trimmed string.
                                if (ValidateOfficeNo(txtControl.Text.Trim()) == false)
                                {
                                    Message.ShowError(this, "* Invalid Office Tel No.", "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }
                            }

                            else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "ext_no")
                            {
                                if (SpineValidators.ValidatePhone(txtControl.Text.Trim()) == false)
                                {
                                    
                                    Message.ShowError(this, "* Invalid Extension Tel No.", "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }
                            }

                            else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "mob_tel")
                            {
                                // Three checks in order: the phone validator, then length against
                                // hdnAllowNoOfDigitforMobile together with a numeric test, then a
                                // zero value. With a limit of 10, "12345678901" fails the length
                                // test, and "0000000000" passes the first two but Val gives 0, so
                                // it is rejected.
                                if ((SpineValidators.ValidatePhone(txtControl.Text.Trim()) == false))
                                {
                                    Message.ShowError(this, "* Invalid mobile no.", "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }
                                else if ((txtControl.Text.Trim() != "") && (txtControl.Text.Trim().Length > Convert.ToInt32(Conversion.Val(hdnAllowNoOfDigitforMobile.Value)) || Information.IsNumeric(txtControl.Text.Trim()) == false))
                                {
                                    Message.ShowError(this, "Invalid user input for " + MasterFieldLebel(ds.Tables[0].Rows[i]["ControlName"].ToString()) + ". It must be less then or equal to " + hdnAllowNoOfDigitforMobile.Value + " digits.", "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }
                                else if (Convert.ToInt64(Conversion.Val(txtControl.Text.Trim())) == 0)
                                {
                                    
                                    Message.ShowError(this, "* Invalid mobile no.", "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }

                            }
                            else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "marital_status")
                            {
                                // The value is non-blank at this point, so taking the first
                                // character does not fail; coming from the dropdown, it is one of
                                // the six codes unless the posted value was altered.
                                if (txtControl.Text.Trim().Substring(0, 1).ToUpper() != "M" && txtControl.Text.Trim().Substring(0, 1).ToUpper() != "U" && txtControl.Text.Trim().Substring(0, 1).ToUpper() != "D" && txtControl.Text.Trim().Substring(0, 1).ToUpper() != "W" && txtControl.Text.Trim().Substring(0, 1).ToUpper() != "N" && txtControl.Text.Trim().Substring(0, 1).ToUpper() != "R")
                                {
                                    
                                    Message.ShowError(this, "* Invalid marital status. It could be either M or U or D or W or N or R", "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }
                            }
                            else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "child")
                            {
                                // The child count is checked with the same phone validator used
                                // for the telephone fields.
                                if (SpineValidators.ValidatePhone(txtControl.Text.Trim()) == false)
                                {
                                    
                                    Message.ShowError(this, "* Invalid user input for " + ds.Tables[0].Rows[i]["DisplayName"].ToString(), "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }
                            }
                            else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == AadharNo || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "uanno")
                            {
                                // UAN and Aadhar must be exactly 12 characters and pass
                                // Information.IsNumeric.
                                if (txtControl.Text.Trim() != "" && (txtControl.Text.Trim().Length != 12 || Information.IsNumeric(txtControl.Text.Trim()) == false))
                                {
                                    Message.ShowError(this, "Invalid user input for " + ds.Tables[0].Rows[i]["DisplayName"].ToString() + ". It must be 12 digits.", "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }
                                if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == AadharNo)
                                {
                                    try
                                    {
                                        // Aadhar alone is also matched against 12 plain digits.
                                        // "+12345678901" is 12 characters and numeric, so it
                                        // passes the test above but fails here. This failure
                                        // writes lab1.Text instead of calling Message.ShowError.
                                        Regex objNotNaturalPattern = new Regex("^[0-9]{12}$");
                                        if (!objNotNaturalPattern.IsMatch(txtControl.Text.Trim()))
                                        {
                                            lab1.Text = "* Invalid user input for " + ds.Tables[0].Rows[i]["DisplayName"].ToString();
                                            lab1.ForeColor = System.Drawing.Color.Red;
                                            lab1.Visible = true;
                                            ds = null;
                                            return null;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        Message.ShowError(this, "* Invalid user input for " + ds.Tables[0].Rows[i]["DisplayName"].ToString(), "Error");
                                        lab1.ForeColor = System.Drawing.Color.Red;
                                        lab1.Visible = true;
                                        ds = null;
                                        return null;
                                    }
                                }
                            }
                            else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "pincode" || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "p_pin")
                            {
                                // Either PIN field must be 6 characters and numeric; for example
                                // "40001" (5 characters) is rejected.
                                if (txtControl.Text.Trim() != "" && (txtControl.Text.Trim().Length != 6 || Information.IsNumeric(txtControl.Text.Trim()) == false))
                                {
                                    Message.ShowError(this, "* Invalid user input for " + ds.Tables[0].Rows[i]["DisplayName"].ToString() + ". It must be 6 digits and should be number only.", "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }
                            }
                            else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "p_city" || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "p_dist" || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "p_state")
                            {
                                // City, district and state are limited to 25 characters and skip
                                // the general ValidateString check in the final else.
                                if (txtControl.Text.Trim() != "" && (txtControl.Text.Trim().Length > 25))
                                {
                                    Message.ShowError(this, "* Invalid user input for " + ds.Tables[0].Rows[i]["DisplayName"].ToString() + ". It allows only 25 characters.", "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }
                            }
                            else
                            {
                                // Any field not named in the branches above must pass
                                // SpineValidators.ValidateString.
                                if (SpineValidators.ValidateString(txtControl.Text.Trim()) == false)
                                {
                                    Message.ShowError(this, "* Special characters are not allowed for " + ds.Tables[0].Rows[i]["DisplayName"].ToString(), "Error");
                                    lab1.ForeColor = System.Drawing.Color.Red;
                                    lab1.Visible = true;
                                    ds = null;
                                    return null;
                                }
                            }
                            // Extra General.SpecialChars(…, 0) checks on address, name and place
                            // fields run only when btnUpdate_Click has set IswebPayRollDB to 1.
                            // They are applied in addition to the checks above.
                            if (IswebPayRollDB == 1)
                            {
                                if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "loc_add1" || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "loc_add2" || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "loc_add3" || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "loc_add4")
                                {
                                    if (txtControl.Text.Trim() != "")
                                    {
                                        if (General.SpecialChars(txtControl.Text.Trim(), 0) == false)
                                        {
                                            Message.ShowError(this, "Special characters are not allowed for " + ds.Tables[0].Rows[i]["DisplayName"].ToString(), "Error");
                                            lab1.ForeColor = System.Drawing.Color.Red;
                                            lab1.Visible = true;
                                            ds = null;
                                            return null;
                                        }
                                    }
                                }
                                else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "per_add1" || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "per_add2" || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "per_add3" || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "per_add4" || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "p_city" || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "p_dist" || ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "p_state")
                                {
                                    if (txtControl.Text.Trim() != "")
                                    {
                                        if (General.SpecialChars(txtControl.Text.Trim(), 0) == false)
                                        {
                                            Message.ShowError(this, "* Special characters are not allowed for " + ds.Tables[0].Rows[i]["DisplayName"].ToString(), "Error");
                                            lab1.ForeColor = System.Drawing.Color.Red;
                                            lab1.Visible = true;
                                            ds = null;
                                            return null;
                                        }
                                    }
                                }
                                else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "father_name")
                                {
                                    if (txtControl.Text.Trim() != "")
                                    {
                                        if (General.SpecialChars(txtControl.Text.Trim(), 0) == false)
                                        {
                                            Message.ShowError(this, "* Special characters are not allowed for " + ds.Tables[0].Rows[i]["DisplayName"].ToString(), "Error");
                                            lab1.ForeColor = System.Drawing.Color.Red;
                                            lab1.Visible = true;
                                            ds = null;
                                            return null;
                                        }
                                    }
                                }
                                else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "husband_name")
                                {
                                    if (txtControl.Text.Trim() != "")
                                    {
                                        if (General.SpecialChars(txtControl.Text.Trim(), 0) == false)
                                        {
                                            Message.ShowError(this, "* Special characters are not allowed for " + ds.Tables[0].Rows[i]["DisplayName"].ToString(), "Error");
                                            lab1.ForeColor = System.Drawing.Color.Red;
                                            lab1.Visible = true;
                                            ds = null;
                                            return null;
                                        }
                                    }
                                }
                                else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "cityname")
                                {
                                    if (txtControl.Text.Trim() != "")
                                    {
                                        if (General.SpecialChars(txtControl.Text.Trim(), 0) == false)
                                        {
                                            Message.ShowError(this, "* Special characters are not allowed for " + ds.Tables[0].Rows[i]["DisplayName"].ToString(), "Error");
                                            lab1.ForeColor = System.Drawing.Color.Red;
                                            lab1.Visible = true;
                                            ds = null;
                                            return null;
                                        }
                                    }
                                }
                                else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "districtname")
                                {
                                    if (txtControl.Text.Trim() != "")
                                    {
                                        if (General.SpecialChars(txtControl.Text.Trim(), 0) == false)
                                        {
                                            Message.ShowError(this, "* Special characters are not allowed for " + ds.Tables[0].Rows[i]["DisplayName"].ToString(), "Error");
                                            lab1.ForeColor = System.Drawing.Color.Red;
                                            lab1.Visible = true;
                                            ds = null;
                                            return null;
                                        }
                                    }
                                }
                                else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "statename")
                                {
                                    if (txtControl.Text.Trim() != "")
                                    {
                                        if (General.SpecialChars(txtControl.Text.Trim(), 0) == false)
                                        {
                                            Message.ShowError(this, "* Special characters are not allowed for " + ds.Tables[0].Rows[i]["DisplayName"].ToString(), "Error");
                                            lab1.ForeColor = System.Drawing.Color.Red;
                                            lab1.Visible = true;
                                            ds = null;
                                            return null;
                                        }
                                    }
                                }
                            }
                            // PAN and Aadhar are stored through EnCodePwd with the untrimmed box
                            // text; every other field stores the trimmed text.
                            if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == AadharNo)
                            {
                                ds.Tables[0].Rows[i]["fldValue"] = SpineCommon.GlobalFunctions.EnCodePwd(txtControl.Text, 27);
                            }
                            else if (ds.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == Pan_No)
                            {
                                ds.Tables[0].Rows[i]["fldValue"] = SpineCommon.GlobalFunctions.EnCodePwd(txtControl.Text, 27);
                            }
                            else
                            {
                                ds.Tables[0].Rows[i]["fldValue"] = txtControl.Text.Trim();
                            }
                        }
                    }
                }
            }


            return ds;
        }

        catch (Exception)
        {
            // Any exception in building or validating ends with null, which the click handlers
            // treat as nothing to send.
            ds = null;
            return null;
        }
    }
    #endregion

    #region MasterFieldLebel
    /// <summary>
    /// Gets a field caption: a non-blank entry in dicNames for the lowercased name wins. Otherwise
    /// the switch supplies a built-in caption, and unknown names come back unchanged. For example,
    /// "mob_tel" with no dictionary entry gives "Mobile Tel No.", and "xyz" gives "xyz".
    /// </summary>
    private string MasterFieldLebel(string fieldName)
    {
      string ctrlDisplayName    =    string.Empty;
      if (dicNames != null)
      {
          if (dicNames.ContainsKey(fieldName.ToLower()))
          {
              ctrlDisplayName    =    Convert.ToString(dicNames[fieldName.ToLower()]);
          }
      }
      // A dictionary entry that is blank or whitespace counts as missing, so the built-in caption
      // is used instead.
      if (ctrlDisplayName.Trim() == string.Empty)
      {
        // The switch compares fieldName exactly as passed, so the built-in captions match only
        // lowercase input; the dictionary lookup above lowercases, but this does not.
        switch (fieldName)
        {
            case "emp_t_code":  
                return "Employee Code"; 
                
            case "emp_name":    
                return "Employee Name"; 
                
            case "nametitle":   
                return "Title"; 
                
            case "loc_add1":    
                return "Local Address 1"; 
                
            case "loc_add2":    
                return "Local Address 2"; 
                
            case "loc_add3":	
                return "Local Address 3"; 
                
            case "loc_add4":	
                return "Local Address 4"; 
                
            case "per_add1":    
                return "Permanent Address 1"; 
                
            case "per_add2":	
                return "Permanent Address 2"; 
                
            case "per_add3":	
                return "Permanent Address 3"; 
                
            case "per_add4":	
                return "Permanent Address 4"; 
                
            case "do_birth":	
                return "Date of Birth"; 
                
            case "do_join":    
                return "Date Joined";
                
            case "do_left":    
                return "Date Left"; 
                
            case "sex":	       
                return "Gender"; 

            case "marital_status": 
                return "Marital Status"; 
                
            case "age":	       
                return "Age"; 
                
            case "pt_no":	   
                return "PT Number";
                
            case "n_pf_empcode":
                return "PF Number (With Company Prefix)";

            case "pf_no": return "PF Number (Old Version)";
                
            case "pf_empcode":
                return "PF Number"; 
                
            case Pan_No:
                return "PAN Number";

            case "esic_no":                 
                return "ESIC Number (Old Version)";  

            case "esic_empcode_t":
                return "ESIC Number";

            case "n_esic_empcode_t":
                return "ESIC Number (With Company Prefix)";
                
            case "ticket_no":	
                return "Ticket Number";
                
            case "pf_flag":	
                return "PF Flag"; 

            case "esic_flag":	
                return "ESIC Flag"; 

                
            case "lab_flag":	
                return "PT Flag"; 
                
            case "father_name": 
                return "Father's Name"; 
                
            case "husband_name":
                return "Spouse Name";
                
            case "bank_acno":	
                return "Bank A/c Number";
                
            case "designame":	
                return "Designation"; 
                
            case "tel_no":	   
                return "Residence Tel No.";
                
            case "per_tel":	
                return "Permanent Tel No."; 
                
            case "off_tel":	
                return "Office Tel No."; 
                
            case "ext_no":	
                return "Extension Tel No."; 
                
            case "mob_tel":	
                return "Mobile Tel No."; 
                
            case "no_years":	
                return "Number of Months";
                
            case "date_cm":	   
                return "Date of Confirmation";
                
            case "fpf_no":	   
                return "FPF Number"; 
                
            case "dt_promot":	
                return "Date of Promotion"; 
                
            case "mode":
            case "mode_pay": return "Mode";

            case "br_code":	   
                return "Location";
                
            case "dept":	   
                return "Department"; 
                
            case "gr_code":	   
                return "Grade";
                
            case "accountcode": 
                return "Account Code";
                
            case "email":	return "E-Mail";
            case "remarks":	   
                return "Remarks"; 
            case "pfremarks":
                return "PF Remarks";
            case "esicremarks":
                return "ESIC Remarks";
            case "divisionname":
                return "Current Location";
            case "bankname":
            case "b_name":
                return "Bank Name";

            case "groupname":   
                return "Group";
            case "unitname":  
                return "Cost Center";
            case "categoryname": 
                return "Category";
            case "i_n":    
                return "Type of House (In)";
            case "comp_adn":    
                return "Company Accomodation";
            case "stayingin":  
                return "Staying In (Metro - Non Metro)";
            case "child":       
                return "Children (For CED)";
            case "tdsrate":
                return "TDS Rate";
        
            case "freeze":      
                return "Freeze Account";
            case "freezedate":    
                return "Freeze Date";
            case "freezereason":
                return "Freeze Reason";
            case "emp_type":    
                return "Employee Type (For PF)";
            case "esicimpno":
                return "ESIC IMP No.";
            case "esicimpname":
                return "ESIC IMP Name";
                
                
                // CONTACT INFO
            case "kneename":    
                return "A K A Name";
            case "placeofbirth":
                return "Birth Place";
            case "nationality": 
                return "Nationality";
            case "religion":    
                return "Religion";
            case "caste":       
                return "Caste";
            case "subcaste":    
                return "SubCaste";
            case "languages": 
                return "Languages Known";
            case "nominee":     
                return "Nominee";
            case "anvdt":       
                return "Anniversary Date";
            case "height":      
                return "Height";
            case "weight":     
                return "Weight";
            case "bloodgroup":  
                return "Blood Group";
            case "identificationmark":
                return "Identification Mark";
            case "handicappe":   
                return "Handicappe";
            case "hcnature":    
                return "Handicappe Nature";
            case "hcpercentage": 
                return "Handicappe Percentage";

                // PASSPort Details
            case "passportno":
                return "Passport Number";
            case "issueddate":  
                return "Passport Issue Date";
            case "expirydate":  
                return "Passport Expiry Date";
            case "issueplace":  
                return "Place of Issue";
            case "emigration":  
                return "Emigration Status";
                
                
            // FAMILIES AND DEPENDANT DETAILS
            case "memname":     
                return "Member Name";
            case "dob":         
                return "Date of Birth";
            case "relation":    
                return "Relation";
            case "business":    
                return "Business";
                
                
            // ACCOUNT DETAILS
            case "type":        
                return "Account Type";
            case "cardno":      
                return "Account No.";
                
                
            // HEALTH INSURANCE
            case "coname":      
                return "Company Name";
            case "policyno":    
                return "Policy No.";
                
                
            // LIFE INSURANCE
            case "policyname":  
                return "Policy Name";
            case "planname":    
                return "Plan Name";
            case "planno":      
                return "Plan No.";
            case "amount":      
                return "Policy Amount";
            case "premiumamt":  
                return "Premium Amount";
            case "stdate":      
                return "Start Date";
            case "lastdate":    
                return "Last Date";
            case "policytype":  
                return "Policy Type";
            case "prmnth1":     
                return "January Premium";
            case "prmnth2":     
                return "February Premium";
            case "prmnth3":     
                return "March Premium";
            case "prmnth4":     
                return "April Premium";
            case "prmnth5":     
                return "May Premium";
            case "prmnth6":     
                return "June Premium";
            case "prmnth7":     
                return "July Premium";
            case "prmnth8":     
                return "August Premium";
            case "prmnth9":     
                return "September Premium";
            case "prmnth10":    
                return "October Premium";
            case "prmnth11":    
                return "November Premium";
            case "prmnth12":    
                return "December Premium";
                
                
            // LOAN DETAILS
                
            case "borrowername":
                return "Borrower Name";
                
            // DEPUTATION DETAILS
            case "standson":    
                return "Stands On";
            case "dischargeperiod": 
                return "Discharge Period";
            case "instname":    
                return "Inst. Name";
            case "purpose":     
                return "Purpose";
                
                
            // QUALIFICATION AND EXPERIENCE DETAILS
                
            case "expdate":     
                return "Expiry Date";
            case "post":        
                return "Post";
            case "duration":    
                return "Duration";
            case "relname":     
                return "Relative Name";
            case "degree":      
                return "Degree";
            case "university":    
                return "University";
            case "institute":    
                return "Institute";
            case "year":        
                return "Year";
            case "specification":  
                return "Specification";
            case "grade":        
                return "Grade";
            case "co_name":      
                return "Company Name";
            case "co_add1":      
                return "Address 1";
            case "co_add2":      
                return "Address 2";
            case "co_add3":      
                return "Address 3";
            case "join_dt":      
                return "Joining Date";
            case "left_dt":      
                return "Left Date";
            case "sal_annual":   
                return "Annual Salary";
            case "fromfy":       
                return "From Year";
            case "tofy":         
                return "To Year";
            case "totalbasic":   
                return "Total Basic";
            case "totalallow":   
                return "Total Allowance";
            case "totalhra":     
                return "Total H.R.A.";
            case "totalda":      
                return "Total D.A.";
            case "proftax":      
                return "Total P. Tax";
            case "tds":          
                return "Total T.D.S.";
            case "noofmths":     
                return "No. of Months";
            case "totalpf":      
                return "Total P.F.";
            case "basic":      
                return "Basic";
            case "do_resign":
                return "Resignation Date";
            case "reasonofleave":
                return "Reason for Leaving";
            case "altbankaccno": 
                return "Bank A/C No.1";
            case "altbankaccno1":
                return "Bank A/C No.2";
            case "altbankaccno2":
                return "Bank A/C No.3";
            case "altemailid":   
                return "Alt.Email";
            case "empstatus": 
                return "Emp Status";
            case "probdate":  
                return "Probation Date";
                
            case "surchargeapp": return "Surcharge Flag";
        
            case "state_name": 	return "State";
            
            case "col_code": return "Column code";
            case "col_name":  return "Column Name";
            case "per_pincode": return "Permanent PinCode";
            case "per_cityname": return "Permanent CityName";
            case AadharNo: return "Aadhar No.";
            case "adharno1": return "Aadhar No.";
            
            case "uanno": return "UAN No";
                
            // Unknown names are shown as the raw field name rather than left blank.
            default: 
                return fieldName;
                
        }
      }
      return ctrlDisplayName;
    }
    #endregion

    /// <summary>
    /// Theme and master page can only be assigned in PreInit or earlier, which is why the coc
    /// choice is made here rather than in Init or Load.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // A coc value of "1" uses startcoc.master, "2" uses startcocApr.master, and any other or
        // missing value keeps the master page set in the page markup.
        Page.Theme = General.LoadTheme();

        if (Request.QueryString["coc"] != null)
        {
            if (Convert.ToString(Request.QueryString["coc"]) == "1")
            {
                Page.MasterPageFile = "~/startcoc.master";
            }
            else if (Convert.ToString(Request.QueryString["coc"]) == "2")
            {
                Page.MasterPageFile = "~/startcocApr.master";
            }
        }
    }

    #region Remarks
    /// <summary>
    /// Called only from the approver branches, where FillControlApprover created txtApproverRemark;
    /// in employee mode FindControl returns null for that ID.
    /// </summary>
    private string getApproverRemark()
    {
        TextBox txtApproverRemark    =   (TextBox)FormView1.FindControl("txtApproverRemark");
        return txtApproverRemark.Text.Trim();
    }

    /// <summary>
    /// Status "R" (reject) also requires a non-blank remark; every status is limited to 255
    /// characters and must pass General.SpecialChars. Any exception, including a missing remark
    /// box, returns false.
    /// </summary>
    private bool ValidateApproverRemark(string Status)
    {
        try
        {
            string strRemark    =   getApproverRemark();

            if (Status == "R" && strRemark == "")
            {
                lblMsg.Visible = true;
                Message.ShowError(this, "Manager Remark can not be blank.", "Error");
                return false;
            }
            // The checks run in order, so an over-long remark reports its length even if it also
            // contains special characters.
            if (strRemark.Length > 255)
            {
                lblMsg.Visible = true;
                Message.ShowError(this, "Manager Remark can not contain more than 255 characters.", "Error");
                return false;
            }
            else if (General.SpecialChars(strRemark) == false)
            {
                lblMsg.Visible = true;
                Message.ShowError(this, "Manager Remark can not contain special characters.", "Error");
                return false;
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
    #endregion
    /// <summary>
    /// Turns a stored marital status code into its caption; the comparison is exact and
    /// case-sensitive, so "m" or any unknown code gives "".
    /// </summary>
    private string GetMaritalStatus(string status)
    {
        try
        {
            string strStatus = "";

            if (status == "M")
            {
                strStatus = "Married";
            }
            else if (status == "U")
            {
                strStatus = "Unmarried";
            }
            else if (status == "W")
            {
                strStatus = "Widow";
            }
            else if (status == "D")
            {
                strStatus = "Divorcee";
            }
            else if (status == "N")
            {
                strStatus = "NA";
            }
            else if (status == "R")
            {
                strStatus = "Widower";
            }

            return strStatus;
        }
        catch (Exception)
        {
            return null;
        }
    }

    #region CheckForoffphoneNo
    /// <summary>
    /// Accepts an office number made of digits, spaces and the characters the checks below let
    /// through, such as -, (, ), + and /. For example, "022-2345 6789" passes, and "ext12" fails at
    /// "e".
    /// </summary>
    public bool ValidateOfficeNo(string mPhone)
    {
        int i = 0;
        // The loop bound is the untrimmed length while the character is taken from the trimmed
        // string; the caller passes trimmed text, so both lengths are the same.
        for (i = 0; i < mPhone.Length; i++)
        {
            // Codes 60–90 cover < = > ? @ and A–Z, and 97–122 cover a–z; any such character
            // rejects the number.
            if ((Strings.Asc(mPhone.Trim().Substring(i, 1)) >= 60 && Strings.Asc(mPhone.Trim().Substring(i, 1)) <= 90) || (Strings.Asc(mPhone.Trim().Substring(i, 1)) >= 97 && Strings.Asc(mPhone.Trim().Substring(i, 1)) <= 122))
            {
                return false;
            }
        }
        // Rejects the listed punctuation, including the double quote given as Chr(34); characters
        // outside both lists, such as backslash, underscore and |, are still accepted.
        if (mPhone.Trim().Contains("!") || mPhone.Trim().Contains("#") || mPhone.Trim().Contains("@") || mPhone.Trim().Contains("$") || mPhone.Trim().Contains("%") || mPhone.Trim().Contains("&") || mPhone.Trim().Contains("^") || mPhone.Trim().Contains("*") || mPhone.Trim().Contains("?") || mPhone.Trim().Contains("<") || mPhone.Trim().Contains(">") || mPhone.Trim().Contains(",") || mPhone.Trim().Contains(".") || mPhone.Trim().Contains(":") || mPhone.Trim().Contains("~") || mPhone.Trim().Contains("`") || mPhone.Trim().Contains("[") || mPhone.Trim().Contains("]") || mPhone.Trim().Contains("{") || mPhone.Trim().Contains("}") || mPhone.Trim().Contains("=") || mPhone.Trim().Contains("'") || mPhone.Trim().Contains(Convert.ToString(Strings.Chr(34))) || mPhone.Trim().Contains(";"))
        {
            return false;
        }

        // Reached only when neither check found a forbidden character; an empty string also ends
        // here and is accepted.
        return true;
    }
    #endregion
}
