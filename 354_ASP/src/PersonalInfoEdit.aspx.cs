using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WebComp;
using SpineCommon;
using HRUserSetup;
using BridaFen;
using System.Drawing;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Web.Configuration;
using System.Web.UI.WebControls.WebParts;
using System.Web.Security;
using System.Web.Profile;
using AjaxControlToolkit;
using WebConnection;
using System.Data.SqlClient;
using System.Linq;

using ASP;

/// <summary>
/// Implementing IRequiresSessionState gives the page read/write session access, which every handler
/// here depends on for the Provider, EmpCode, CallFrom, ReqId, RequestEmpCode and ReqStatus values.
/// </summary>
public class PersonalInfoEdit : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label Label2;
    protected Label lblNote;
    protected HtmlTableCell tdNote;
    protected Label lblMsg;
    protected TextBox txtNewVal;
    protected Label lblNewVal;
    protected TextBox txtOldVal;
    protected Label lblOldVal;
    protected FormView FormView1;
    protected SqlDataSource SqlDataSource1;
    protected Label lblErrMsgdoc;
    protected Label labelPhoto;
    protected FileUpload FileUploaddoc;
    protected Button btnUploaddoc;
    protected Button btnCanceldoc;
    protected Panel pnlUploadPhoto;
    protected Panel pnlUploadPhotoBackground;
    /// <summary>
    /// Holds a ready-made "mnusr=..." query fragment, set on the first load, that the return URLs
    /// append after "&amp;" so the list page keeps its menu context.
    /// </summary>
    protected HiddenField hdnBackPageMnu;
    /// <summary>
    /// Set to "1" on the first load when coc is "1"; btnUpdate_Click checks it to choose the coc=1
    /// return URL after a request has been sent.
    /// </summary>
    protected HiddenField hdnRequest;
    /// <summary>
    /// Decoded employee code from the ecode query value; btnBack_Click encodes it again into the
    /// approver list URL.
    /// </summary>
    protected HiddenField hdnempcode;
    /// <summary>
    /// Copy of the EmpTaxRegime setting; when it is not "Y", the tax-regime field is shown as a
    /// read-only Yes/No label and is left out of the submitted request.
    /// </summary>
    protected HiddenField hdnAllowTaRegime;
    /// <summary>
    /// hdnFor is "0" for the employee and "1" for a family member; hdnFamMem is the member id;
    /// hdnDoc is the current document file name and hdnDoc_old the one it replaced, and
    /// DocumentUpload compares the two.
    /// </summary>
    protected HiddenField hdnFor; protected HiddenField hdnFamMem; protected HiddenField hdnDoc; protected HiddenField hdnDoc_old;
    protected HiddenField hdnSpouseSrCitizen;

    /// <summary>
    /// Set in Page_Init from the mod query value and read by every handler to choose the field
    /// list, captions, validations and return URL; it stays 0 when mod is absent.
    /// </summary>
    int moduleID = 0;
    /// <summary>
    /// Set to 1 by btnUpdate_Click before EmpInfoEditRequest runs, which then applies an extra
    /// special-character check to a fixed set of text fields.
    /// </summary>
    int IswebPayRollDB = 0;
    /// <summary>
    /// Main document folder; an approved document is copied here from the request folder, and the
    /// approver view's Existing Document link points here.
    /// </summary>
    string SelfServicePassport_DocPath = "EmpAttachment/PassportDoc";
    /// <summary>
    /// Request folder; employee uploads are saved here, and the View Document link built by
    /// ShowDocLink always points here.
    /// </summary>
    string SelfServicePassportREQ_DocPath = "EmpAttachment/PassportDocReq";
    /// <summary>
    /// Shared EmpInfoEdit instance; Page_Init sets FamMemId on it, but GetFamilyMemDtl,
    /// EmpInfoEditRequest and the click handlers assign fresh instances to this field, so earlier
    /// settings don't carry over.
    /// </summary>
    BridaFen.EmpInfoEdit obj;
    /// <summary>
    /// Supplies caption dictionaries, blood-group and challenge-type lists and employee details; it
    /// is replaced by a new instance in several places.
    /// </summary>
    BridaFen.EmpInfo objEmpInfo = null;  
    StringBuilder sb;
    /// <summary>
    /// Created anew by each Fill method; every dynamic control is appended through its
    /// InstantiateIn in the order the form shows them.
    /// </summary>
    WebComp.SpineLebelTemplate objTemp;
    /// <summary>
    /// Current row of FormView1 after DataBind; both Fill methods read column names and values from
    /// it, and it is null when the data source returned no row.
    /// </summary>
    DataRowView drv1;
    Label lab1;
    TextBox txt1, lab11;
    LiteralControl lit1;
    /// <summary>
    /// These buttons are created by the Fill methods; ShowDocLink uses btnAttach and
    /// btnDeleteAttach, which only FillControlUser creates.
    /// </summary>
    Button btnUpdate, btnCancel, btnBack, btnAttach, btnDeleteAttach;

    HyperLink lnkViewDoc;
    HiddenField hdn1,hdnFldName;
    CheckBox chk1, chk2;
    /// <summary>
    /// drp2 always points at the last handicap or challenge-type list FillControlUser created, and
    /// CheckBox_CheckedChanged and EmpInfoEditRequest enable or disable that list through this
    /// field.
    /// </summary>
    DropDownList drp1, drp2, drp3, drp4;
    /// <summary>
    /// Scratch target for DateTime.TryParse when deciding whether a displayed value should be
    /// reformatted as a date.
    /// </summary>
    DateTime mDate;
    /// <summary>
    /// Lowercase field name to display caption, loaded in Page_Init for modules 2, 18 and 19 only;
    /// for any other module it stays null and MasterFieldLebel uses its built-in captions.
    /// </summary>
    System.Collections.Generic.Dictionary<string, string> dicNames = null;

    /// <summary>
    /// Numbers passed to GetControlMastDisplayName to pick which caption set to load for a module.
    /// </summary>
    private enum ModelForCaption
    {
        ContactInfoProfile = 4,
        PersonalDetailsProfile = 5,
        PassportDetails = 10,
        DrivingLicensesDetails = 12
    }

    /// <summary>
    /// Typed access to the profile object so page code can use DefaultProfile members without
    /// casting.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get
        {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Typed access to the running application object as AlreRex.MvcApplication.
    /// </summary>
    protected new AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }

    protected void Page_Init(object sender, EventArgs e)
    {
        // Hidden at the start of every request; each error branch makes it visible again before it
        // calls Message.ShowError.
        lblMsg.Visible = false;
        // mod is the only source of moduleID; its value is passed through General.DecodeData and
        // then converted to an integer.
        if (Request["mod"] != null)
        {
            moduleID = Convert.ToInt32(General.DecodeData(Request["mod"]));
        }

        objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));

        // Only modules 2, 18 and 19 load caption overrides; 18 and 19 also take the family
        // selection from the For and FamMem query values, defaulting to an empty string when
        // absent.
        if (moduleID == 2)
        {
            dicNames = objEmpInfo.GetControlMastDisplayName((int)ModelForCaption.PersonalDetailsProfile);
        }
        else if (moduleID == 18)
        {
            // Written on every request, so the hidden fields always follow the query string rather
            // than any posted value; FillControlUser, the family-row check and the upload file
            // name read them.
            hdnFor.Value = Convert.ToString(General.DecodeData(Request["For"] ?? ""));
            hdnFamMem.Value = Convert.ToString(General.DecodeData(Request["FamMem"] ?? ""));
            dicNames = objEmpInfo.GetControlMastDisplayName((int)ModelForCaption.PassportDetails);
        }
        else if (moduleID == 19)
        {
            hdnFor.Value = Convert.ToString(General.DecodeData(Request["For"] ?? ""));
            hdnFamMem.Value = Convert.ToString(General.DecodeData(Request["FamMem"] ?? ""));
            dicNames = objEmpInfo.GetControlMastDisplayName((int)ModelForCaption.DrivingLicensesDetails);
        }
        else if (moduleID == 17)
        {
           
        }

        // Read on every request, postbacks included, because FillControlUser and
        // EmpInfoEditRequest compare hdnAllowTaRegime with "Y" when they build and read the
        // tax-regime field.
        PayslipUserSetUp objPaySetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objPaySetup.getWebStdSetting();

        hdnAllowTaRegime.Value = Convert.ToString(objPaySetup.EmpTaxRegime ?? "");

        if (!IsPostBack)
        {
            // On the first load with coc set to "1", NewEmployee is raised and hdnRequest
            // remembers the mode, so btnUpdate_Click can still pick the coc=1 return URL on later
            // postbacks.
            if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
            {
                General.NewEmployee = true;
                hdnRequest.Value = "1";
            }

            General.GetCurrentEmp();

            // Unless coc is "2", CallFrom is cleared when the referrer's last path segment is
            // anything other than EmpInfoEditList.aspx, so an "Approver" value left in session
            // only switches the page into review mode when the list page led here; with no
            // referrer the value is kept.
            if (Convert.ToString(Request.QueryString["coc"] ?? "") != "2")
            {
                if (Request.UrlReferrer != null)
                {
                    // Segments excludes the query string, so a referrer path ending in
                    // /EmpInfoEditList.aspx yields exactly that name as its last segment.
                    if (Convert.ToString(Request.UrlReferrer.Segments.GetValue(Request.UrlReferrer.Segments.Length - 1)) != "EmpInfoEditList.aspx")
                    {
                        Session["CallFrom"] = "";
                    }
                }
            }
        }

        obj = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
        // Conversion.Val returns 0 for an empty string, so an entry for the employee themselves
        // gets FamMemId 0.
        obj.FamMemId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnFamMem.Value ?? ""));

        // Repeated outside the IsPostBack test so that NewEmployee is set before
        // General.GetCurrentEmp on postbacks as well as on the first load.
        if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
        {
            General.NewEmployee = true;
        }

        General.GetCurrentEmp();

        // Both branches also run on postbacks: the dynamic inputs and buttons must exist again
        // before ASP.NET restores posted values and raises their Click events, otherwise
        // btnUpdate_Click, btnCancel_Click and the FindControl lookups in EmpInfoEditRequest would
        // find nothing.
        if (Convert.ToString(Session["CallFrom"]) == "Approver")
        {
            // Binds SqlDataSource1 to the changed fields of request ReqId for this module before
            // FillControlApprover reads the bound row.
            obj.GetUpdatedFieldList(Convert.ToInt32(Session["ReqId"]), moduleID,ref SqlDataSource1);
            FillControlApprover(true);

            lblNewVal.Visible = true;
            txtNewVal.Visible = true;
            lblOldVal.Visible = true;
            txtOldVal.Visible = true;
        }
        else
        {
            // For a family member, the passport or licence row must exist before the field list is
            // bound; for module 2 dtCheck stays an empty table and nothing is added.
            if(hdnFor.Value == "1")
            {
                DataTable dtCheck = new DataTable();
                if (moduleID == 18)
                {
                    dtCheck = obj.CheckPassportFam(Convert.ToInt32(Session["EmpCode"]), hdnFamMem.Value);
                }
                else if(moduleID == 19)
                {
                    dtCheck = obj.CheckDrivingLicFam(Convert.ToInt32(Session["EmpCode"]), hdnFamMem.Value);
                }
                    
                // An empty result means the member has no row in the family table yet, so one is
                // added to PassportDetail_Family, or DrivingLicDetail_Family for module 19; a null
                // result skips the step.
                if (dtCheck != null)
                {
                    if (dtCheck.Rows.Count <= 0)
                    {
                        string tableName = "PassportDetail_Family";
                        if (moduleID == 19)
                        {
                            tableName = "DrivingLicDetail_Family";
                        }
                        if (!obj.AddPassportFamData(General.GetCurrentEmp(), Convert.ToInt32(hdnFamMem.Value), tableName ))
                        {
                            lblMsg.Visible = true;
                            // Returning here means GetFieldList and FillControlUser never run, so
                            // the page shows only the error and no form.
                            Message.ShowError(this, "* Edit template is not designed. Contact your web-site administrator.", "Error");
                            return;
                        }
                    }
                }
            }
            // Binds SqlDataSource1 to the current values of this employee's fields for the module;
            // FillControlUser then builds one editable row per column.
            obj.GetFieldList(Convert.ToInt32(Session["empcode"]), moduleID, SqlDataSource1);
            FillControlUser();

            lblNewVal.Visible = false;
            txtNewVal.Visible = false;
            lblOldVal.Visible = false;
            txtOldVal.Visible = false;
        }
    }

    /// <summary>
    /// Builds a read-only comparison view: each even-indexed column is shown with its caption and
    /// value, followed by a pink copy of the next column's value, then the remark box and the
    /// Update, Reject and Back buttons. Parity comes from the raw column index, so the data source
    /// must deliver columns in value pairs; the approverremark column is moved into the remark box
    /// instead of being paired, but its position still counts toward the parity.
    /// </summary>
    void FillControlApprover(bool CallFromApprover)
    {
        string colName = "";
        string approverRemark = "";
        int i;
        int j = 0;
        try
        {
            // DataBind makes the bound row available as DataItem; with no rows DataItem is null
            // and only the footer controls are built.
            FormView1.DataSource = SqlDataSource1;
            FormView1.DataBind();
            objTemp = new WebComp.SpineLebelTemplate();
            drv1 = ((DataRowView)(this.FormView1.DataItem));
            lit1 = new LiteralControl("<EditItemTemplate>");
            objTemp.InstantiateIn(this.FormView1, lit1);

            if (drv1 != null)
            {
                for (i = 0; i < drv1.Row.Table.Columns.Count; i++)
                {
                    // Drops everything up to and including the first dot: a column named
                    // Emp.Height becomes Height, and a name with no dot stays whole because
                    // IndexOf returns -1 and the substring starts at 0.
                    colName = drv1.Row.Table.Columns[i].ColumnName.Substring(drv1.Row.Table.Columns[i].ColumnName.IndexOf(".") + 1,
                                                    drv1.Row.Table.Columns[i].ColumnName.Length - (drv1.Row.Table.Columns[i].ColumnName.IndexOf(".") + 1));
                    if(colName.ToLower() == "approverremark")
                    {
                        // The remark is only captured here and later placed in txtApproverRemark;
                        // it gets no caption or value row of its own.
                        approverRemark = Convert.ToString(drv1[i]);
                    }
                    else
                    { 
                    // j is i modulo 2, so for columns 0, 1, 2, 3 it is 0, 1, 0, 1 and only even
                    // columns enter the blocks below.
                    Math.DivRem(i, 2, out j);
                    if (CallFromApprover == true && j == 0)
                    {
                        // The vehicle, handicap, deduction and tax-regime flags are shown as
                        // disabled check boxes instead of text; which tax-regime column counts
                        // comes from GlobalFunctions.TaxRegime_Yr.
                        if (colName.ToLower() == "handicappe" || colName.ToLower() == "twowheeler" || colName.ToLower() == "threewheeler" || colName.ToLower() == "fourwheeler" || colName.ToLower() == "add80d1" || colName.ToLower() == "add80d" || colName.ToLower() == "add80dd" || colName.ToLower() == "pf_noncont" || colName.ToLower() == "add80dssr" || colName.ToLower() == "spousesrcitizen" || colName.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                        {
                            chk1 = new CheckBox();
                            chk1.ID = "chk" + i;
                            chk1.Enabled = false;

                            // Vehicle and handicap flags are stored as "Y"; the deduction and tax
                            // fields are stored as numbers, so the block below replaces this
                            // result with a test for the value 1.
                            if (Convert.ToString(drv1[i]) == "Y")
                            {
                                chk1.Checked = true;
                            }
                            else
                            {
                                chk1.Checked = false;
                            }

                            if (colName.ToLower() == "add80d1" ||colName.ToLower() == "add80d" ||colName.ToLower() == "add80dd" ||colName.ToLower() == "pf_noncont" ||colName.ToLower() == "add80dssr" ||colName.ToLower() == "spousesrcitizen" || colName.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                            {
                                // Conversion.Val reads the leading number of the text, so "1" and
                                // "1.0" both tick the box while "Y", "0" or an empty value leave
                                // it clear.
                                if (Microsoft.VisualBasic.Conversion.Val(Convert.ToString(drv1[i])) == 1)
                                {
                                    chk1.Checked = true;
                                }
                                else
                                {
                                    chk1.Checked = false;
                                }
                            }
                        }

                        // txt1 is built for every even column, including flag columns; its text
                        // also decides further down whether anything is rendered for the column.
                        txt1 = new TextBox();
                        txt1.ID = "txt" + i;
                        txt1.Text = Convert.ToString(drv1[i]);                        
                        // Any column whose name contains "date" or "dt" is treated as a date; only
                        // text that DateTime.TryParse accepts is reformatted, and anything else is
                        // shown as stored.
                        if (colName.ToLower().Contains("date") || colName.ToLower().Contains("dt"))
                        {
                            if (DateTime.TryParse(txt1.Text, out mDate))
                            {
                                txt1.Text = SpineCommon.GlobalFunctions.FormatDate(txt1.Text, 133);
                            }
                            txt1.Width = Unit.Pixel(100);
                        }
                        txt1.Width = Unit.Pixel(250);

                        // These exact-case name matches give short values a narrower box; the
                        // comparisons use colName as the data source spells it.
                        if (colName == "AnvDt")
                        {
                            txt1.Width = Unit.Pixel(100);
                        }  
                        else if (colName == "Height")
                        {
                            txt1.Width = Unit.Pixel(100);
                        }
                        else if (colName == "Weight")
                        {
                            txt1.Width = Unit.Pixel(100);
                        }
                        else if (colName == "BloodGroup")
                        {
                            txt1.Width = Unit.Pixel(100);
                        }
                        else if (colName == "HcPercentage")
                        {
                            txt1.Width = Unit.Pixel(100);
                        }
                        if (colName == "LicIssueDate")
                        {
                            txt1.Width = Unit.Pixel(100);
                        }
                        else if (colName == "LicExpDate")
                        {
                            txt1.Width = Unit.Pixel(100);
                        }

                        if (colName == "IssuedDate")
                        {
                            txt1.Width = Unit.Pixel(100);
                        }
                        else if (colName == "ExpiryDate")
                        {
                            txt1.Width = Unit.Pixel(100);
                        }
                        else if (colName.ToLower() == "formem")
                        {
                            if (txt1.Text.Trim() != "")
                            {
                                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txt1.Text)) == 0)
                                {
                                    txt1.Text = "Self";
                                }
                                else if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txt1.Text)) == 1)
                                {
                                    txt1.Text = "Family";
                                }
                            }
                        }
                        else if (colName.ToLower() == "mem_id")
                        {
                            DataTable dtFamMem = GetFamilyMemDtl(Convert.ToInt32(Session["RequestEmpCode"]));
                            string MemName = Convert.ToString((from x in dtFamMem.AsEnumerable()
                                                               where Convert.ToString(x["mem_id"]) == txt1.Text                                                               
                                                               select x["MemName"]).FirstOrDefault());
                            txt1.Text = MemName;
                        }

                        // The child counts are one- or two-digit values, so their boxes are
                        // narrowed.
                        if (colName.ToLower() == "child" || colName.ToLower() == "childinhostel")
                        {
                            txt1.Width = Unit.Pixel(50);
                        }

                        txt1.Height = Unit.Pixel(18);

                        // formem and mem_id are styled with SetHeading, and the passportdoc text
                        // is hidden with NoDisplay because the file is reached through the View
                        // Document link instead.
                        if (colName.ToLower() == "formem" || colName.ToLower() == "mem_id")
                        {
                            txt1.CssClass = "input1 SetHeading";
                        }
                        else if (colName.ToLower() == "passportdoc")
                        {
                            txt1.CssClass = "input1 NoDisplay";
                        }
                        else
                        {
                            txt1.CssClass = "input1";
                        }
                        txt1.ReadOnly = true;
                        
                        // Disability codes L, V, H and O are shown as words; any other code is
                        // shown as stored.
                        if (colName.ToLower() == "disabilitytype")
                        {
                            if (Convert.ToString(txt1.Text ?? "") == "L")
                            {
                                txt1.Text = "Locomotive disability";
                            }
                            else if (Convert.ToString(txt1.Text ?? "") == "V")
                            {
                                txt1.Text = "Visual";
                            }
                            else if (Convert.ToString(txt1.Text ?? "") == "H")
                            {
                                txt1.Text = "Hearing";
                            }
                            else if (Convert.ToString(txt1.Text ?? "") == "O")
                            {
                                txt1.Text = "Others";
                            }
                        }
                        
                        // Only non-empty values get a caption, a field-name hidden field and a
                        // value control; an empty even column renders nothing, and the pink
                        // counterpart below is skipped too because it tests the same txt1.Text.
                        if (txt1.Text != "")
                        {
                            lab11 = new TextBox();
                            lab11.ID = "leb" + i;
                            // The deduction and tax flags have long captions from
                            // MasterFieldLebel, so they get a 500-pixel caption box.
                            if (colName.ToLower() == "add80d1" || colName.ToLower() == "add80d" || colName.ToLower() == "add80dd" || colName.ToLower() == "pf_noncont" || colName.ToLower() == "add80dssr" || colName.ToLower() == "spousesrcitizen" || colName.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                            {
                                lab11.Width = Unit.Pixel(500);
                            }
                            else
                            {
                                lab11.Width = Unit.Pixel(170);
                            }
                            lab11.Height = Unit.Pixel(22);
                            lab11.ReadOnly = true;

                            if (colName.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                            {
                                lab11.CssClass = "input1 ApplyB";
                            }
                            else
                            {
                                lab11.CssClass = "input1";
                            }

                            lab11.BorderStyle = BorderStyle.None;
                            lab11.Text = MasterFieldLebel(colName.ToLower());                            
                            objTemp.InstantiateIn(this.FormView1, lab11);
                         
                            hdnFldName = new HiddenField();
                            hdnFldName.ID = "hdnFldName" + i;
                            // Keeps the full lowercased column name, including any prefix before
                            // the dot, for controls or scripts that need the real field name.
                            hdnFldName.Value = drv1.Row.Table.Columns[i].ColumnName.ToLower();
                            objTemp.InstantiateIn(this.FormView1, hdnFldName);

                            // Flag columns show the check box built earlier and other columns show
                            // txt1; a flag column therefore also needs a non-empty value to
                            // appear, because of the test on txt1.Text above.
                            if (colName.ToLower() == "handicappe" || colName.ToLower() == "twowheeler" || colName.ToLower() == "threewheeler" || colName.ToLower() == "fourwheeler" || colName.ToLower() == "add80d1" || colName.ToLower() == "add80d" || colName.ToLower() == "add80dd" || colName.ToLower() == "pf_noncont" || colName.ToLower() == "add80dssr" || colName.ToLower() == "spousesrcitizen" || colName.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                            {
                                objTemp.InstantiateIn(this.FormView1, chk1);
                            }
                            else
                            {
                                objTemp.InstantiateIn(this.FormView1, txt1);
                            }

                            // The view link is only added when a file name is present; ShowDocLink
                            // with false skips the attach and delete buttons, which this view
                            // never creates, and sets the link to the request folder.
                            if (colName.ToLower() == "passportdoc")
                            {
                                if (txt1.Text.Trim() != "")
                                {
                                    lnkViewDoc = new HyperLink();
                                    lnkViewDoc.ID = "lnkbtnDoc";
                                    lnkViewDoc.Text = "View Document";
                                    lnkViewDoc.CssClass = "input1";
                                    objTemp.InstantiateIn(this.FormView1, lnkViewDoc);
                                    ShowDocLink(txt1.Text,false);
                                }
                            }
                        }
                    }
                    
                    // Same even column again, this time for the value in the next column, shown in
                    // pink so the two values can be compared side by side.
                    if (CallFromApprover == true && j == 0)
                    {
                        if (colName.ToLower() == "handicappe" || colName.ToLower() == "twowheeler" || colName.ToLower() == "threewheeler" || colName.ToLower() == "fourwheeler" || colName.ToLower() == "add80d1" || colName.ToLower() == "add80d" || colName.ToLower() == "add80dd" || colName.ToLower() == "pf_noncont" || colName.ToLower() == "add80dssr" || colName.ToLower() == "spousesrcitizen" || colName.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                        {
                            chk2 = new CheckBox();
                            chk2.ID = "chk11" + i;
                            chk2.BackColor = Color.LightPink;
                            chk2.Enabled = false;

                            // The pink check box reads column i+1 with the same rules as above:
                            // "Y" for the vehicle and handicap flags, a numeric 1 for the
                            // deduction and tax flags.
                            if (Convert.ToString(drv1[i+1]) == "Y")
                            {
                                chk2.Checked = true;
                            }
                            else
                            {
                                chk2.Checked = false;
                            }

                            if (colName.ToLower() == "add80d1" || colName.ToLower() == "add80d" || colName.ToLower() == "add80dd" || colName.ToLower() == "pf_noncont" || colName.ToLower() == "add80dssr" || colName.ToLower() == "spousesrcitizen" || colName.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                            {
                                if (Microsoft.VisualBasic.Conversion.Val(Convert.ToString(drv1[i+1])) == 1)
                                {
                                    chk2.Checked = true;
                                }
                                else
                                {
                                    chk2.Checked = false;
                                }
                            }
                        }
                        if (txt1.Text != "")
                        {
                            // Guards the read of column i+1 when the even column is the last one
                            // in the row.
                            if (i + 1 < drv1.Row.Table.Columns.Count)
                            {
                                TextBox txt2 = new TextBox();
                                txt2.ID = "txtI" + i;
                                txt2.ReadOnly = true;
                                txt2.BackColor = Color.LightPink;
                                txt2.Text = Convert.ToString(drv1[i + 1]);
                                // The date test uses the even column's name, so the pink value is
                                // formatted as a date whenever its partner column is a date
                                // column.
                                if (colName.ToLower().Contains("date") || colName.ToLower().Contains("dt"))
                                {
                                    if (DateTime.TryParse(txt2.Text, out mDate))
                                    {
                                        txt2.Text = SpineCommon.GlobalFunctions.FormatDate(txt2.Text, 133);
                                    }
                                    txt2.Width = Unit.Pixel(100);
                                }
                                txt2.Width = Unit.Pixel(250);

                                if (colName == "AnvDt")
                                {
                                    txt2.Width = Unit.Pixel(100);
                                }
                                else if (colName == "Height")
                                {
                                    txt2.Width = Unit.Pixel(100);
                                }
                                else if (colName == "Weight")
                                {
                                    txt2.Width = Unit.Pixel(100);
                                }
                                else if (colName == "BloodGroup")
                                {
                                    txt2.Width = Unit.Pixel(100);
                                }
                                else if (colName == "HcPercentage")
                                {
                                    txt2.Width = Unit.Pixel(100);
                                }
                                if (colName == "LicIssueDate")
                                {
                                    txt2.Width = Unit.Pixel(100);
                                }
                                else if (colName == "LicExpDate")
                                {
                                    txt2.Width = Unit.Pixel(100);
                                }

                                if (colName == "IssuedDate")
                                {
                                    txt2.Width = Unit.Pixel(100);
                                }
                                else if (colName == "ExpiryDate")
                                {
                                    txt2.Width = Unit.Pixel(100);
                                }
                                else if (colName.ToLower() == "formem")
                                {
                                    if (txt2.Text.Trim() != "")
                                    {
                                        if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txt2.Text)) == 0)
                                        {
                                            txt2.Text = "Self";
                                        }
                                        else if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txt2.Text)) == 1)
                                        {
                                            txt2.Text = "Family";
                                        }
                                    }
                                }
                                else if (colName.ToLower() == "mem_id")
                                {
                                    // Looks the member name up again, this time for the pink
                                    // value, in the family list of the employee who raised the
                                    // request.
                                    DataTable dtFamMem = GetFamilyMemDtl(Convert.ToInt32(Session["RequestEmpCode"]));
                                    string MemName = Convert.ToString((from x in dtFamMem.AsEnumerable()
                                                                       where Convert.ToString(x["mem_id"]) == txt2.Text
                                                                       select x["MemName"]).FirstOrDefault());
                                    txt2.Text = MemName;
                                }

                                if (colName.ToLower() == "child" || colName.ToLower() == "childinhostel")
                                {
                                    txt2.Width = Unit.Pixel(100);
                                }

                                txt2.Height = Unit.Pixel(18);

                                // In the pink column formem, mem_id and passportdoc are hidden
                                // because the values in the first column already show them.
                                if (colName.ToLower() == "formem" || colName.ToLower() == "mem_id" || colName.ToLower() == "passportdoc")
                                {
                                    txt2.CssClass = "input1 NoDisplay";
                                }
                                else
                                {
                                    txt2.CssClass = "input1";
                                }
                                
                                if (colName.ToLower() == "disabilitytype")
                                {
                                    if (Convert.ToString(txt2.Text ?? "") == "L")
                                    {
                                        txt2.Text = "Locomotive disability";
                                    }
                                    else if (Convert.ToString(txt2.Text ?? "") == "V")
                                    {
                                        txt2.Text = "Visual";
                                    }
                                    else if (Convert.ToString(txt2.Text ?? "") == "H")
                                    {
                                        txt2.Text = "Hearing";
                                    }
                                    else if (Convert.ToString(txt2.Text ?? "") == "O")
                                    {
                                        txt2.Text = "Others";
                                    }
                                }
                                
                                if (colName.ToLower() == "handicappe" || colName.ToLower() == "twowheeler" || colName.ToLower() == "threewheeler" || colName.ToLower() == "fourwheeler" || colName.ToLower() == "add80d1" || colName.ToLower() == "add80d" || colName.ToLower() == "add80dd" || colName.ToLower() == "pf_noncont" || colName.ToLower() == "add80dssr" || colName.ToLower() == "spousesrcitizen" || colName.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                                {
                                    objTemp.InstantiateIn(this.FormView1, chk2);
                                }
                                else
                                {
                                    objTemp.InstantiateIn(this.FormView1, txt2);
                                }

                                // For a document, an Existing Document link is added that points
                                // at the main folder, while the link next to the first column
                                // points at the request folder.
                                if (colName.ToLower() == "passportdoc")
                                {
                                    if (txt2.Text.Trim() != "")
                                    {
                                        HyperLink lnkbtnProofDocOld = new HyperLink();
                                        lnkbtnProofDocOld.ID = "lnkExistingDoc";
                                        lnkbtnProofDocOld.CssClass = "input1 lnkDownload";

                                        lnkbtnProofDocOld.BackColor = System.Drawing.Color.LightPink;

                                        StringBuilder sbtemp = new StringBuilder();
                                        sbtemp.Remove(0, sbtemp.Length);
                                        sbtemp.Append("~/fdm.aspx?fpath=");
                                        // fpath is the folder and file name joined with "/", and
                                        // fname is the bare file name; both are passed through
                                        // General.EncodeData before going into the fdm.aspx query
                                        // string.
                                        sbtemp.Append(General.EncodeData(SelfServicePassport_DocPath + "/" + Convert.ToString(txt2.Text)));
                                        sbtemp.Append("&fname=");
                                        sbtemp.Append(General.EncodeData(Convert.ToString(txt2.Text)));
                                        lnkbtnProofDocOld.Visible = true;
                                        lnkbtnProofDocOld.Target = "_blank";
                                        lnkbtnProofDocOld.NavigateUrl = sbtemp.ToString();
                                        lnkbtnProofDocOld.Text = "Existing Document";
                                        objTemp.InstantiateIn(this.FormView1, lnkbtnProofDocOld);
                                    }
                                }
                                
                                // hdn1 keeps the first column's raw value for this index,
                                // following the same hdn-plus-index naming that EmpInfoEditRequest
                                // uses.
                                hdn1 = new HiddenField();
                                hdn1.ID = "hdn" + i;
                                hdn1.Value = Convert.ToString(drv1[i]);
                                objTemp.InstantiateIn(this.FormView1, hdn1);


                                lit1 = new LiteralControl("<br>");
                                objTemp.InstantiateIn(this.FormView1, lit1);
                           
                            }
                        }
                    }
                    }
                }
            }

            lit1 = new LiteralControl("<br>");
            objTemp.InstantiateIn(this.FormView1, lit1);


            // This lblMsg lives inside FormView1 and is separate from the page-level lblMsg;
            // btnUpdate_Click finds it with FindControl and EmpInfoEditRequest writes its errors
            // to it.
            lab1 = new Label();
            lab1.ID = "lblMsg";
            lab1.Height = Unit.Pixel(20);
            lab1.ForeColor = Color.FromName("#006699");
            lab1.Visible = false;
            objTemp.InstantiateIn(this.FormView1, lab1);

            // A read-only, borderless text box acts as the caption for the remark box, matching
            // how field captions are drawn.
            lab11 = new TextBox();
            lab11.ID = "lblApproverRemark";
            lab11.Width = Unit.Pixel(150);
            lab11.Height = Unit.Pixel(22);
            lab11.BorderStyle = BorderStyle.None;
            lab11.ReadOnly = true;
            lab11.CssClass = "input1 tdAlignTop" ;
            lab11.Text = "Manager Remark";
            objTemp.InstantiateIn(this.FormView1, lab11);

            // Prefilled with any remark already stored on the request; getApproverRemark reads it
            // back by its ID when Update or Reject is clicked.
            TextBox txtApproverRemark = new TextBox() ;
            txtApproverRemark.ID = "txtApproverRemark";
            txtApproverRemark.Text = approverRemark;
            txtApproverRemark.Width = Unit.Pixel(250);
            txtApproverRemark.Height = Unit.Pixel(50);
            txtApproverRemark.TextMode = TextBoxMode.MultiLine;
            txtApproverRemark.CssClass = "input1";
            objTemp.InstantiateIn(this.FormView1, txtApproverRemark);

            lit1 = new LiteralControl("<br><hr/>");
            objTemp.InstantiateIn(this.FormView1, lit1);

            // Update accepts the request through btnUpdate_Click and Reject refuses it through
            // btnCancel_Click; both need the handlers attached on every request so the posted
            // click can be matched.
            btnUpdate = new Button();
            btnUpdate.ID = "btnUpdate";
            btnUpdate.Text = "Update";
            btnUpdate.CssClass = "input1";
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            objTemp.InstantiateIn(this.FormView1, btnUpdate);

            lit1 = new LiteralControl("&nbsp;");
            objTemp.InstantiateIn(this.FormView1, lit1);

            btnCancel = new Button();
            btnCancel.ID = "btnCancel";
            btnCancel.Text = "Reject";
            btnCancel.CssClass = "input1";
            btnCancel.Click += new EventHandler(this.btnCancel_Click);
            objTemp.InstantiateIn(this.FormView1, btnCancel);

            lit1 = new LiteralControl("&nbsp;");
            objTemp.InstantiateIn(this.FormView1, lit1);

            // Once a request is Accepted or Rejected, both decision buttons are disabled; Back
            // stays available.
            if (Session["ReqStatus"] != null)
            {
                //Completed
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
            btnBack.Width = Unit.Pixel(62);
            btnBack.Click += new EventHandler(this.btnBack_Click);
            objTemp.InstantiateIn(this.FormView1, btnBack);

            lit1 = new LiteralControl("</EditItemTemplate>");
            objTemp.InstantiateIn(this.FormView1, lit1);
        }
        catch (Exception ex)
        {
            lblMsg.Visible = true;
            Message.ShowError(this, "* Edit template is not designed. Contact your web-site administrator.", "Error");
        }
    }

    /// <summary>
    /// Assigns a new EmpInfoEdit to the shared obj field before loading the family list, so
    /// anything set on the earlier instance, such as FamMemId, is not present on obj after this
    /// call.
    /// </summary>
    private DataTable GetFamilyMemDtl(int EmpCode)
    {
        obj = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
        return obj.getFamilyMemDetlForVisa(EmpCode);
    }
    /// <summary>
    /// Builds the return URL and redirects; besides handling the Back button, it is called directly
    /// with null arguments after an approver's decision when coc is set.
    /// </summary>
    private void btnBack_Click(object sender, EventArgs e)
    {
        sb = new StringBuilder();

        // With coc "2" the URL goes back to the approver list: for module 18 it is
        // EmpInfoEditList.aspx?coc=2&calfor=18&cInfo=(encoded "Pass")&ecode=(encoded
        // hdnempcode)&ed=(encoded "1")&rd=1&mnusr=menu__ plus the menu order id; any module other
        // than 2, 18 or 19 gets no calfor or cInfo part.
        if (Convert.ToString(Request.QueryString["coc"] ?? "") == "2")
        {
            sb.Append("EmpInfoEditList.aspx?coc=2");
            if (moduleID == 2)
            {
                sb.Append("&calfor=2&cInfo=");
                sb.Append(General.EncodeData("P") );
            }
            else if (moduleID == 18)
            {
                sb.Append("&calfor=18&cInfo=");
                sb.Append(General.EncodeData("Pass"));
            }
            else if (moduleID == 19)
            {
                sb.Append("&calfor=19&cInfo=");
                sb.Append(General.EncodeData("D"));
            }
            sb.Append("&ecode=");
            sb.Append(General.EncodeData(hdnempcode.Value));
            sb.Append("&ed=");
            sb.Append(General.EncodeData("1"));
            sb.Append("&rd=1");
            sb.Append("&mnusr=menu__");
            sb.Append(General.getMenuOrderId((int)Menus.Emp_Info_Request_Approver));
        }
        else
        {    

            // Otherwise cInfo is chosen by module, with "C" for every module not listed, and the
            // menu fragment saved in hdnBackPageMnu is appended after "&".
            sb.Append("EmpInfoEditList.aspx?cInfo=");          
            if (moduleID == 2)
            {
                sb.Append(General.EncodeData("P"));
            }
            else if (moduleID == 18)
            {
                sb.Append(General.EncodeData("Pass"));
            }
            else if (moduleID == 19)
            {
                sb.Append(General.EncodeData("D"));
            }              
            else if (moduleID == 17)
            {
                sb.Append(General.EncodeData("EF"));
            }    
            else
                sb.Append(General.EncodeData("C"));

            sb.Append("&ed=");
            sb.Append(General.EncodeData("1"));
            sb.Append("&");
            sb.Append(hdnBackPageMnu.Value);
        }
        // Response.Redirect with one argument ends the current response, so nothing after a call
        // to this method runs.
        Response.Redirect(sb.ToString());
    }
    /// <summary>
    /// Builds the editable form: for each column a caption box, a hidden copy of the original value
    /// (hdn plus index), a hidden field name and an input chosen by field, either a check box, a
    /// drop-down, document buttons or a text box, followed by a message label and the Update and
    /// Cancel buttons. Inputs are named by column index so that EmpInfoEditRequest can find them
    /// again, and the order of columns matters because earlier fields such as handicappe steer how
    /// later ones are built.
    /// </summary>
    void FillControlUser()
    {
        string colName = ""; bool handicappe = false;
        try
        {
            FormView1.DataSource = SqlDataSource1;
            FormView1.DataBind();

            objTemp = new WebComp.SpineLebelTemplate();
            drv1 = ((DataRowView)(this.FormView1.DataItem));

            // The notification setup supplies NoRestrictPanAadhar, which decides whether filled
            // PAN and Aadhaar names may still be edited.
            HRUserSetup.WebSetUp objSetup = new HRUserSetup.WebSetUp();
            objSetup.ReturnNotificationSetup();

            lit1 = new LiteralControl("<EditItemTemplate>");
            objTemp.InstantiateIn(this.FormView1, lit1);

            if (drv1 != null)
            {
                for (int i = 0; i < drv1.Row.Table.Columns.Count; i++)
                {
                    colName = drv1.Row.Table.Columns[i].ColumnName.Substring(drv1.Row.Table.Columns[i].ColumnName.IndexOf(".") + 1,
                                                   drv1.Row.Table.Columns[i].ColumnName.Length - (drv1.Row.Table.Columns[i].ColumnName.IndexOf(".") + 1));

                    // A bank name that already has a value is skipped entirely, so no controls are
                    // built for it and EmpInfoEditRequest, finding no text box, leaves that field
                    // out of the request.
                    if (colName.ToLower() == "empname_bank")
                    {
                        if (Convert.ToString(drv1[i]).Trim() != "")
                            continue;
                    }

                    // PAN and Aadhaar names with a value are skipped the same way, unless
                    // NoRestrictPanAadhar is "Y", in which case they stay editable.
                    if (colName.ToLower() == "empname_pan" || colName.ToLower() == "empname_aadhaar")
                    {
                        if (Convert.ToString(drv1[i]).Trim() != "" && objSetup.NoRestrictPanAadhar != "Y")
                            continue;
                    }

                    lab11 = new TextBox();
                    lab11.ID = "leb" + i;
                    // The long check-box captions of the deduction and tax flags get a 534-pixel
                    // caption box, and all other captions get 170 pixels.
                    if (colName.ToLower() == "add80d1" || colName.ToLower() == "add80d" || colName.ToLower() == "add80dd" || colName.ToLower() == "pf_noncont" || colName.ToLower() == "add80dssr" || colName.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower() || colName.ToLower() == "spousesrcitizen")
                    {
                        lab11.Width = Unit.Pixel(534);
                    }
                    else
                    {
                        lab11.Width = Unit.Pixel(170);
                    }
                    lab11.Height = Unit.Pixel(22);

                    if (colName.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                    {
                        lab11.CssClass = "input1 ApplyB";                        
                    }
                    else if (colName.ToLower() == "mem_id" && hdnFor.Value == "0")
                    {
                         lab11.CssClass = "input1 NoDisplay";
                    }
                    else
                    {
                         lab11.CssClass = "input1";
                    }


                    lab11.ReadOnly = true;
                    lab11.BorderStyle = BorderStyle.None;
                    if (colName.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                    {
                        // The column name is split on "_" and the first two and last two
                        // characters after it become the year label: a suffix abcd produces "(F.Y.
                        // 20ab - 20cd)".
                        string[] finYear = colName.ToLower().Split('_');
                        string fincode = finYear[1];
                        string fromYear = fincode.Substring(0, 2);
                        string toYear = fincode.Substring(2, 2);
                        string labelTrivialDesc = "  (F.Y. 20" + fromYear + " - 20" + toYear + ")";
                        lab11.Text = MasterFieldLebel(colName.ToLower()) + labelTrivialDesc;
                    }
                    else
                    {
                        lab11.Text = MasterFieldLebel(colName.ToLower());
                    }

                    // The licence number caption is marked with an asterisk, and
                    // EmpInfoEditRequest refuses to send it blank.
                    if (colName.ToLower() == "drvlicenseno")
                    {
                        lab11.Text += " *";
                    }

                    objTemp.InstantiateIn(this.FormView1, lab11);

                    // hdn1 holds the value as loaded; EmpInfoEditRequest compares the posted input
                    // with it to decide whether a field changed.
                    hdn1 = new HiddenField();
                    hdn1.ID = "hdn" + i;
                    hdn1.Value = Convert.ToString(drv1[i]);
                    objTemp.InstantiateIn(this.FormView1, hdn1);

                    hdnFldName = new HiddenField();
                    hdnFldName.ID = "hdnFldName" + i;
                    hdnFldName.Value = drv1.Row.Table.Columns[i].ColumnName.ToLower();
                    objTemp.InstantiateIn(this.FormView1, hdnFldName);

                    if (hdnFldName.Value.ToLower() == "twowheeler" || hdnFldName.Value.ToLower() == "threewheeler" || hdnFldName.Value.ToLower() == "fourwheeler" || hdnFldName.Value.ToLower() == "handicappe" || hdnFldName.Value.ToLower() == "add80d1" || hdnFldName.Value.ToLower() == "add80d" || hdnFldName.Value.ToLower() == "add80dd" || hdnFldName.Value.ToLower() == "pf_noncont" || hdnFldName.Value.ToLower() == "add80dssr" || hdnFldName.Value.ToLower() == "spousesrcitizen" || hdnFldName.Value.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                    {
                        // When the tax regime setting is not "Y", the tax field is shown as a
                        // plain Yes/No label with no check box; EmpInfoEditRequest then skips that
                        // column through its continue, since there is no chk control to read.
                        if (hdnAllowTaRegime.Value != "Y" && colName.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                        {
                            Label lblTds = new Label();
                            lblTds.Text = "No";
                            if (Convert.ToString(drv1[i]) == "1")
                            {
                                lblTds.Text = "Yes";
                            }
                            objTemp.InstantiateIn(this.FormView1, lblTds);
                        }
                        else
                        {
                            chk1 = new CheckBox();
                            chk1.ID = "chk" + i;
                            // Vehicle and handicap flags use "Y" as their checked value; the
                            // numeric flags are rechecked below against the value 1.
                            if (Convert.ToString(drv1[i]) == "Y")
                            {
                                chk1.Checked = true;
                            }
                            else
                            {
                                chk1.Checked = false;
                            }
                            // The handicap check box posts back on change so
                            // CheckBox_CheckedChanged can enable or disable the challenge-type
                            // list held in drp2.
                            if (hdnFldName.Value.ToLower() == "handicappe")
                            {
                                if (chk1 != null)
                                {
                                    chk1.AutoPostBack = true;
                                    chk1.CheckedChanged += CheckBox_CheckedChanged;
                                }
                                // handicappe is a local flag read when the disabilitytype column
                                // is reached later in the same loop, so it only takes effect if
                                // the handicap column comes first.
                                if (Convert.ToString(drv1[i]) == "Y")
                                {
                                    handicappe = true;
                                }
                            }
                            if (hdnFldName.Value.ToLower() == "add80d1" || hdnFldName.Value.ToLower() == "add80d" || hdnFldName.Value.ToLower() == "add80dd" || hdnFldName.Value.ToLower() == "pf_noncont" || hdnFldName.Value.ToLower() == "add80dssr" || hdnFldName.Value.ToLower() == "spousesrcitizen" || hdnFldName.Value.ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                            {
                                if (Microsoft.VisualBasic.Conversion.Val(Convert.ToString(drv1[i])) == 1)
                                {
                                    chk1.Checked = true;
                                }
                                else { chk1.Checked = false; }
                            }

                            // These three deduction check boxes share the onlyOneChk class and
                            // call validateOneChk on click, a client-side script outside this
                            // file.
                            if (hdnFldName.Value.ToLower() == "add80d1" || hdnFldName.Value.ToLower() == "add80d" || hdnFldName.Value.ToLower() == "add80dssr")
                            {
                                chk1.Attributes.Add("class", "onlyOneChk");
                                chk1.Attributes.Add("onclick", "validateOneChk(this)");
                            }
                            objTemp.InstantiateIn(this.FormView1, chk1);
                        }
                    }
                    else
                    {
                        if (hdnFldName.Value.ToLower() == "bloodgroup")
                        {

                            drp1 = new DropDownList();
                            drp1.ID = "drp" + i;

                            // The blood-group list is loaded from objEmpInfo.GetBloodGroup, with
                            // ItemText as the text and ItemVal as the value; a null or empty table
                            // leaves the list without items.
                            objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                            DataTable dtbloodgroup = new DataTable();
                            dtbloodgroup = objEmpInfo.GetBloodGroup();
                            if (dtbloodgroup != null)
                            {
                                if (dtbloodgroup.Rows.Count > 0)
                                {

                                    drp1.DataSource = dtbloodgroup;
                                    drp1.DataTextField = "ItemText";
                                    drp1.DataValueField = "ItemVal";
                                    drp1.DataBind();
                                }
                            }

                            // A stored value from the listed set is selected directly; anything
                            // else selects "NA" when an item with that text exists, otherwise the
                            // empty value.
                            if (Convert.ToString(drv1[i]) == "A+ve" || Convert.ToString(drv1[i]) == "AB+ve" || Convert.ToString(drv1[i]) == "AB-ve" || Convert.ToString(drv1[i]) == "A-ve" || Convert.ToString(drv1[i]) == "B+ve" || Convert.ToString(drv1[i]) == "B-ve" || Convert.ToString(drv1[i]) == "O+ve" || Convert.ToString(drv1[i]) == "O-ve" || Convert.ToString(drv1[i]) == "ORH+" || Convert.ToString(drv1[i]) == "NA")
                            {
                                drp1.SelectedValue = Convert.ToString(drv1[i]);
                            }
                            else
                            {
                                if (drp1.Items.FindByText("NA") != null)
                                {
                                    drp1.SelectedValue = "NA";
                                }
                                else
                                {
                                    drp1.SelectedValue = "";
                                }
                            }
                            objTemp.InstantiateIn(this.FormView1, drp1);
                        }
                        else if (hdnFldName.Value.ToLower() == "handicaptype")
                        {
                            // The handicap type list is fixed, with a blank first item; only L, V
                            // and H are preselected, so a stored O or any other value shows as
                            // blank.
                            drp2 = new DropDownList();
                            drp2.ID = "drp" + i;
                            drp2.Items.Clear();
                            drp2.Items.Add(new ListItem("Locomotive Disability", "L"));
                            drp2.Items.Add(new ListItem("Visual", "V"));
                            drp2.Items.Add(new ListItem("Hearing", "H"));
                            drp2.Items.Add(new ListItem("Others", "O"));
                            drp2.Items.Insert(0, new ListItem("", ""));
                            if (Convert.ToString(drv1[i]) == "L" || Convert.ToString(drv1[i]) == "V" || Convert.ToString(drv1[i]) == "H")
                            {
                                drp2.SelectedValue = Convert.ToString(drv1[i]);
                            }
                            else
                            {
                                drp2.SelectedValue = "";
                            }
                            objTemp.InstantiateIn(this.FormView1, drp2);
                        }
                        else if (hdnFldName.Value.ToLower() == "disabilitytype")
                        {
                            drp2 = new DropDownList();
                            drp2.ID = "drp" + i;
                            // On a web payroll database the challenge types come from
                            // objEmpInfo.GetTypeofchallenge; otherwise the same four fixed codes
                            // as the handicap list are used, without a blank item.
                            if (General.IsWebPayrollDB())
                            {
                                objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                                DataTable dttype = new DataTable();
                                dttype = objEmpInfo.GetTypeofchallenge();
                                if (dttype != null)
                                {
                                    if (dttype.Rows.Count > 0)
                                    {
                                        drp2.DataSource = dttype;
                                        drp2.DataTextField = "ItemText";
                                        drp2.DataValueField = "ItemVal";
                                        drp2.DataBind();
                                    }
                                }
                            }
                            else
                            {
                                drp2.Items.Clear();
                                drp2.Items.Add(new ListItem("Locomotive Disability", "L"));
                                drp2.Items.Add(new ListItem("Visual", "V"));
                                drp2.Items.Add(new ListItem("Hearing", "H"));
                                drp2.Items.Add(new ListItem("Others", "O"));
                            }
                            if (Convert.ToString(drv1[i]) == "L" || Convert.ToString(drv1[i]) == "V" || Convert.ToString(drv1[i]) == "H" || Convert.ToString(drv1[i]) == "O")
                            {
                                drp2.SelectedValue = Convert.ToString(drv1[i]);
                            }

                            // The list is enabled only when the handicap column earlier in the row
                            // held "Y"; otherwise it is disabled and forced to "O", and
                            // EmpInfoEditRequest then sends it blank.
                            if (handicappe)
                            {
                                drp2.Enabled = true;
                            }
                            else
                            {
                                drp2.Enabled = false;
                                drp2.SelectedValue = "O";
                            }
                            objTemp.InstantiateIn(this.FormView1, drp2);
                        }

                        else if (hdnFldName.Value.ToLower() == "formem")
                        {
                            drp3 = new DropDownList();
                            drp3.ID = "drp" + i;
                            // Self/Family is fixed by hdnFor and disabled, so the user cannot
                            // change whose record is edited from this form.
                            drp3.Items.Add(new ListItem("Self", "0"));
                            drp3.Items.Add(new ListItem("Family", "1"));
                            drp3.SelectedValue = hdnFor.Value;
                            drp3.Enabled = false;
                            objTemp.InstantiateIn(this.FormView1, drp3);
                        }
                        else if (hdnFldName.Value.ToLower() == "mem_id")
                        {
                            drp4 = new DropDownList();
                            drp4.ID = "drp" + i;

                            // The member list is for the logged-in employee, with MemName as the
                            // text and mem_id as the value, preselected to hdnFamMem and disabled;
                            // it is hidden for the employee's own entry.
                            DataTable dtFamMem = GetFamilyMemDtl(Convert.ToInt32(Session["empcode"]));
                            if (dtFamMem != null)
                            {
                                if (dtFamMem.Rows.Count > 0)
                                {
                                    drp4.DataSource = dtFamMem;
                                    drp4.DataTextField = "MemName";
                                    drp4.DataValueField = "mem_id";
                                    drp4.DataBind();
                                    drp4.SelectedValue = hdnFamMem.Value;
                                    drp4.Enabled = false;
                                }
                            }
                            if (hdnFor.Value == "0")
                            {
                                drp4.CssClass = "NoDisplay";
                            }
                            objTemp.InstantiateIn(this.FormView1, drp4);
                        }
                        else if (hdnFldName.Value.ToLower() == "passportdoc")
                        {
                            // Attach opens the upload panel, the link shows the current file and
                            // the round x button clears it; ShowDocLink switches which of them is
                            // visible.
                            btnAttach = new Button();
                            btnAttach.ID = "btnAttachDoc";
                            btnAttach.Text = "Attach Document";
                            btnAttach.CssClass = "input1";
                            btnAttach.Click += new EventHandler(this.btnAttachDoc_Click);
                            objTemp.InstantiateIn(this.FormView1, btnAttach);

                            lnkViewDoc = new HyperLink();
                            lnkViewDoc.ID = "lnkbtnDoc";
                            lnkViewDoc.Text = "View Document";
                            lnkViewDoc.CssClass = "input1";
                            lnkViewDoc.Visible = false;
                            objTemp.InstantiateIn(this.FormView1, lnkViewDoc);

                            btnDeleteAttach = new Button();
                            btnDeleteAttach.ID = "btnDeleteDoc";
                            btnDeleteAttach.Text = "x";
                            btnDeleteAttach.CssClass = "btnDel";
                            btnDeleteAttach.Attributes.Add("style", "border-radius: 50% !important; height: 21px !important; width: 21px !important; padding: 0px !important; background-color: #d63a3a !important; ");

                            btnDeleteAttach.Visible = false;
                            btnDeleteAttach.Click += new EventHandler(this.btnDeleteAttachement_Click);
                            objTemp.InstantiateIn(this.FormView1, btnDeleteAttach);

                            // hdnDoc_old is set before ShowDocLink so DocumentUpload inside it
                            // sees equal names and does nothing; ShowDocLink copies the stored
                            // file into the request folder, where the View Document link points.
                            if (Convert.ToString(drv1[i]).Trim() != "")
                            {
                                hdnDoc_old.Value = Convert.ToString(drv1[i]);
                                ShowDocLink(Convert.ToString(drv1[i]),true);
                            }
                        }
                        else
                        {
                            // Any column not covered above becomes a 250-pixel text box holding
                            // the stored value.
                            txt1 = new TextBox();
                            txt1.ID = "txt" + i;
                            txt1.Text = Convert.ToString(drv1[i]);
                            txt1.Width = Unit.Pixel(250);
                            // These five date fields get a calendar picker that writes
                            // dd-MMM-yyyy, an 11-character form that matches the length check in
                            // EmpInfoEditRequest.
                            if (hdnFldName.Value.ToLower().Trim() == "issueddate" || hdnFldName.Value.ToLower().Trim() == "expirydate" || hdnFldName.Value.ToLower().Trim() == "anvdt" || hdnFldName.Value.ToLower().Trim() == "licexpdate" || hdnFldName.Value.ToLower().Trim() == "licissuedate")
                            {
                                CalendarExtender CalenderDate1 = new CalendarExtender();
                                CalenderDate1.ID = "CalenderDate" + i;
                                // The extender targets the text box by the same "txt" plus index
                                // ID, and both are added under FormView1 so the ID resolves.
                                CalenderDate1.TargetControlID = "txt" + i;
                                CalenderDate1.Format = "dd-MMM-yyyy";

                                this.InstantiateIn(this.FormView1, CalenderDate1);
                            }
                            // A parseable date is reformatted, and hdn1 takes the same formatted
                            // text, so an unchanged date compares equal to the original in
                            // EmpInfoEditRequest instead of being counted as an edit.
                            if (hdnFldName.Value.ToLower().Contains("date") || hdnFldName.Value.ToLower().Contains("anvdt"))
                            {
                                if (DateTime.TryParse(txt1.Text, out mDate))
                                {
                                    txt1.Text = SpineCommon.GlobalFunctions.FormatDate(txt1.Text, 133);
                                    txt1.Attributes.Add("class", "dateinfo");
                                    hdn1.Value = txt1.Text; 
                                }
                                txt1.Width = Unit.Pixel(100);
                            }
                            // These limits cap input length in the browser per field; matching is
                            // case-sensitive except where the name is lowercased first.
                            if (colName == "KneeName")
                            {
                                txt1.MaxLength = 40;
                            }
                            else if (colName == "Nationality")
                            {
                                txt1.MaxLength = 20;
                            }
                            else if (colName == "Religion")
                            {
                                txt1.MaxLength = 20;
                            }
                            else if (colName == "Caste")
                            {
                                txt1.MaxLength = 20;
                            }
                            else if (colName == "PlaceOfBirth")
                            {
                                txt1.MaxLength = 20;
                            }
                            else if (colName == "SubCaste")
                            {
                                txt1.MaxLength = 20;
                            }
                            else if (colName.ToLower() == "languages" || colName.ToLower() == "passport_nationality")
                            {
                                txt1.MaxLength = 50;
                            }
                            else if (colName == "AnvDt")
                            {
                                txt1.MaxLength = 11;
                                txt1.Width = Unit.Pixel(100);
                            }
                            else if (colName == "Height")
                            {
                                txt1.MaxLength = 10;
                                txt1.Width = Unit.Pixel(100);
                            }
                            else if (colName == "Weight")
                            {
                                txt1.MaxLength = 10;
                                txt1.Width = Unit.Pixel(80);
                            }
                            else if (colName == "BloodGroup")
                            {
                                txt1.MaxLength = 7;
                                txt1.Width = Unit.Pixel(80);
                            }
                            else if (colName == "IdentificationMark")
                            {
                                txt1.MaxLength = 255;
                            }
                            else if (colName == "HcNature")
                            {
                                txt1.MaxLength = 40;
                            }
                            else if (colName.ToLower() == "hcpercentage")
                            {
                                txt1.MaxLength = 6;
                                txt1.Width = Unit.Pixel(80);
                            }
                            else if (colName == "EmpName_Bank")
                            {
                                txt1.MaxLength = 85;
                            }
                            else if (colName == "EmpName_Pan")
                            {
                                txt1.MaxLength = 85;
                            }
                            else if (colName == "EmpName_Aadhaar")
                            {
                                txt1.MaxLength = 85;
                            }
                            // Licence and passport limits are checked in separate chains so that
                            // they apply whichever module the column belongs to.
                            if (colName == "DrvLicenseNo")
                            {
                                txt1.MaxLength = 20;                                
                            }
                            else if (colName == "LicIssueDate")
                            {
                                txt1.MaxLength = 11;
                                txt1.Width = Unit.Pixel(100);
                            }
                            else if (colName == "LicExpDate")
                            {
                                txt1.MaxLength = 11;
                                txt1.Width = Unit.Pixel(100);
                            }
                            else if (colName == "VehicleDet")
                            {
                                txt1.MaxLength = 40;
                            }

                            if (colName.ToLower() == "passportno")
                            {
                                txt1.MaxLength = 30;
                            }
                            else if (colName.ToLower() == "issueddate")
                            {
                                txt1.MaxLength = 11;
                                txt1.Width = Unit.Pixel(100);
                            }
                            else if (colName.ToLower() == "expirydate")
                            {
                                txt1.MaxLength = 11;
                                txt1.Width = Unit.Pixel(100);
                            }
                            else if (colName.ToLower() == "issueplace")
                            {
                                txt1.MaxLength = 20;
                            }
                            else if (colName.ToLower() == "emigration")
                            {
                                txt1.MaxLength = 30;
                            }
                            else if (colName.ToLower() == "child" || colName.ToLower() == "childinhostel" )
                            {
                                txt1.MaxLength = 2;
                                txt1.Width = Unit.Pixel(50);
                            }                            

                            txt1.Height = Unit.Pixel(18);
                            
                            objTemp.InstantiateIn(this.FormView1, txt1);
                        }                      
                    }
                    
                    // Each field row ends with a line break, including rows that only show the tax
                    // label.
                    lit1 = new LiteralControl("<br/>");
                    objTemp.InstantiateIn(this.FormView1, lit1);
                }

                lit1 = new LiteralControl("<br>");
                objTemp.InstantiateIn(this.FormView1, lit1);

                // The in-form message label is hidden until btnUpdate_Click or EmpInfoEditRequest
                // shows it.
                lab1 = new Label();
                lab1.ID = "lblMsg";
                lab1.Height = Unit.Pixel(40);
                lab1.ForeColor = Color.FromName("#006699");
                lab1.Visible = false;
                objTemp.InstantiateIn(this.FormView1, lab1);

                lit1 = new LiteralControl("<br><hr/><centre>");
                objTemp.InstantiateIn(this.FormView1, lit1);

                btnUpdate = new Button();
                btnUpdate.ID = "btnUpdate";
                btnUpdate.Text = "Update";
                btnUpdate.CssClass = "input1";
                // The browser runs lockBtn() first, and the postback only happens if it returns
                // true.
                btnUpdate.OnClientClick = "return lockBtn()";
                btnUpdate.Click += new EventHandler(btnUpdate_Click);
                objTemp.InstantiateIn(this.FormView1, btnUpdate);

                lit1 = new LiteralControl("&nbsp;");
                objTemp.InstantiateIn(this.FormView1, lit1);

                btnCancel = new Button();
                btnCancel.ID = "btnCancel";
                btnCancel.Text = "Cancel";
                btnCancel.CssClass = "input1";
                btnCancel.Click += new EventHandler(this.btnCancel_Click);
                objTemp.InstantiateIn(this.FormView1, btnCancel);

                lit1 = new LiteralControl("</centre></EditItemTemplate>");
                objTemp.InstantiateIn(this.FormView1, lit1);
            }
            else
            {
                // Reached when the bound source returned no row, so no fields and no buttons are
                // built.
                lblMsg.Visible = true;
                Message.ShowError(this, "* Profile is not been created. Contact your web-site administrator.", "Error");
            }
        }
        catch (Exception ex)
        {
            // Any exception while building the form replaces it with this message, whatever its
            // cause.
            lblMsg.Visible = true;
            Message.ShowError(this, "Edit template is not designed. Contact your web-site administrator.", "Error");
        }
    }

    /// <summary>
    /// In approver mode this is the Reject action, which needs a remark and records the refusal;
    /// for an employee it is a plain Cancel that returns to the list page with ed set to "0".
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        sb = new StringBuilder();
        if (Convert.ToString(Session["CallFrom"]) == "Approver")
        {
            obj = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            // In approver mode EmpInfoEditRequest returns the field list filled from the stored
            // request, which UpdateEmpRequest receives for the rejection.
            DataSet ds = EmpInfoEditRequest(Convert.ToInt32(Session["ReqId"]));
            if (Convert.ToString(Request.QueryString["coc"] ?? "") != "")
            {
                obj.IsCOC = true;
            }
            // A rejection needs a non-empty remark of at most 255 characters; on failure the error
            // is already shown and nothing is recorded.
            if (!ValidateApproverRemark("R"))
            {
                return;
            }

            obj.ApproverRemark = getApproverRemark();
            if (ds != null)
            {
                // The last argument is false here and true in btnUpdate_Click; that flag is the
                // only difference between the reject and the accept call.
                obj.UpdateEmpRequest(Convert.ToInt32(Session["EmpCode"]), moduleID, ds, Convert.ToInt32(Session["RequestEmpCode"]), Convert.ToInt32(Session["ReqId"]), false);
                // With coc set, btnBack_Click redirects and ends the response, so the list URL
                // below is only built without coc.
                if (Convert.ToString(Request.QueryString["coc"] ?? "") != "")
                {
                    btnBack_Click(null, null);
                }

                sb.Append("EmpInfoEditList.aspx?cInfo=");
                if (moduleID == 2)
                {
                    sb.Append(General.EncodeData("P" ));
                }
                else if (moduleID == 18)
                {
                    sb.Append(General.EncodeData("Pass"));
                }
                else if (moduleID == 19)
                {
                    sb.Append(General.EncodeData("D"));
                }
                else if (moduleID == 17)
                {
                    sb.Append(General.EncodeData("EF"));
                }                
                else
                {
                    sb.Append(General.EncodeData("C"));
                }

                sb.Append("&ed=");
                sb.Append(General.EncodeData("1"));
                sb.Append("&");
                sb.Append(hdnBackPageMnu.Value);

                Response.Redirect(sb.ToString());
            }

        }
        else
        {
            // For an employee with coc "1", only modules 2, 18 and 19 have a return URL; any other
            // coc value or module leaves the page as it is.
            if (Request.QueryString["coc"] != null)
            {
                if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
                {
                    if (moduleID == 2)
                    {
                        sb.Append("EmpInfoEditList.aspx?coc=1&cInfo=");
                        sb.Append(General.EncodeData("P" ));
                        sb.Append("&ed=");
                        sb.Append(General.EncodeData("0"));
                        sb.Append("&");
                        sb.Append(hdnBackPageMnu.Value);

                        Response.Redirect(sb.ToString());
                    }
                    else if (moduleID == 18)
                    {
                        sb.Append("EmpInfoEditList.aspx?coc=1&cInfo=");
                        sb.Append(General.EncodeData("Pass"));
                        sb.Append("&ed=");
                        sb.Append(General.EncodeData("0"));
                        sb.Append("&");
                        sb.Append(hdnBackPageMnu.Value);

                        Response.Redirect(sb.ToString());
                    }
                    else if (moduleID == 19)
                    {
                        sb.Append("EmpInfoEditList.aspx?coc=1&cInfo=");
                        sb.Append(General.EncodeData("D"));
                        sb.Append("&ed=");
                        sb.Append(General.EncodeData("0"));
                        sb.Append("&");
                        sb.Append(hdnBackPageMnu.Value);

                        Response.Redirect(sb.ToString());
                    }
                }
            }
            else
            {
                // Without coc, modules 2, 18, 19 and 17 return to the list page, each with its own
                // cInfo code; any other module stays here.
                if (moduleID == 2)
                {
                    sb.Append("EmpInfoEditList.aspx?cInfo=");
                    sb.Append(General.EncodeData("P" ));
                    sb.Append("&ed=");
                    sb.Append(General.EncodeData("0"));
                    sb.Append("&");
                    sb.Append(hdnBackPageMnu.Value);

                    Response.Redirect(sb.ToString());
                }
                else if (moduleID == 18)
                {
                    sb.Append("EmpInfoEditList.aspx?cInfo=");
                    sb.Append(General.EncodeData("Pass"));
                    sb.Append("&ed=");
                    sb.Append(General.EncodeData("0"));
                    sb.Append("&");
                    sb.Append(hdnBackPageMnu.Value);

                    Response.Redirect(sb.ToString());
                }
                else if (moduleID == 19)
                {
                    sb.Append("EmpInfoEditList.aspx?cInfo=");
                    sb.Append(General.EncodeData("D"));
                    sb.Append("&ed=");
                    sb.Append(General.EncodeData("0"));
                    sb.Append("&");
                    sb.Append(hdnBackPageMnu.Value);

                    Response.Redirect(sb.ToString());
                }
                else if (moduleID == 17)
                {
                    sb.Append("EmpInfoEditList.aspx?cInfo=");
                    sb.Append(General.EncodeData("EF"));
                    sb.Append("&ed=");
                    sb.Append(General.EncodeData("0"));
                    sb.Append("&");
                    sb.Append(hdnBackPageMnu.Value);

                    Response.Redirect(sb.ToString());
                }                
            }
        }
    }
    /// <summary>
    /// For an approver this accepts the request; for an employee it validates the form and sends it
    /// as a new request. EmpInfoEditRequest does the reading and checking, and a null result means
    /// a message has already been shown and nothing is sent.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            // Must be set before EmpInfoEditRequest runs, because that method applies its extra
            // special-character check only when this is 1.
            if (General.IsWebPayrollDB())
            {
                IswebPayRollDB = 1;
            }
            else
            {
                IswebPayRollDB = 0;
            }
            
            // Finds the lblMsg created inside FormView1, which EmpInfoEditRequest also writes to;
            // it is shown in the normal colour until an error turns it red.
            lab1 = (Label)(FormView1.FindControl("lblMsg"));
            lab1.ForeColor = Color.FromName("#006699");
            lab1.Visible = true;

            obj = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            DataSet ds = EmpInfoEditRequest(Convert.ToInt32(Session["ReqId"]));
            if (Convert.ToString(Request.QueryString["coc"] ?? "") != "")
            {
                obj.IsCOC = true;
            }

            sb = new StringBuilder();
            if (ds != null)
            {
                // Approval: the remark is checked, the request is applied with the accept flag,
                // and the page always redirects afterwards, whether or not the update succeeded.
                if (Convert.ToString(Session["CallFrom"]) == "Approver")
                {
                    if (!ValidateApproverRemark("A"))
                    {
                        return;
                    }

                    obj.ApproverRemark = getApproverRemark();
                    if (obj.UpdateEmpRequest(Convert.ToInt32(Session["EmpCode"]), moduleID, ds, Convert.ToInt32(Session["RequestEmpCode"]), Convert.ToInt32(Session["ReqId"]), true) )
                    {
                        // For passports, DocumentUpload(false) copies the requested file from the
                        // request folder into the main folder once it has been approved.
                        if (moduleID == 18)
                        {
                            DocumentUpload(false);
                        }

                        lab1.Text = "Request updated successfully. ";
                        Message.ShowSuccess(this, "Request updated successfully. ", "Success");

                        // For module 17, a change to the tax regime field is logged as a settings
                        // change with the employee's name and code.
                        if (moduleID == 17)
                        {
                            string stdDedu80EEA = "";
                            DataTable dtSetting = null;

                            EmpInfo objEmp = new EmpInfo(Convert.ToString(Session["Provider"]));
                            objEmp.CallFill_EmpInfo(Convert.ToInt32(Session["RequestEmpCode"]));

                            DataView dv = new DataView();
                            dv.Table = ds.Tables[0];
                            // fldValue is filled only where EmpInfoEditRequest found a value, so
                            // this view holds just the fields the request actually carries.
                            dv.RowFilter = "fldValue<>''";
                            dv.RowStateFilter = DataViewRowState.CurrentRows;

                            bool IsTaxModified = dv.Cast<DataRowView>().Where(x => Convert.ToString(x["ControlName"]).ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower()).Any();

                            // The requested tax value decides the log text: "1" gives "Opted",
                            // anything else gives "Removed".
                            stdDedu80EEA = Convert.ToString(dv.Cast<DataRowView>().Where(x => Convert.ToString(x["ControlName"]).ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                                          .Select(x => x["fldValue"]).FirstOrDefault());

                            if (IsTaxModified)
                            {
                                string M_SettgHead = string.Empty;
                                string SettgHead = string.Empty;
                                General.GetMenuTitleForSettingsLog((int)Menus.OptNewIncomeTaxRegime, ref M_SettgHead, ref SettgHead, "");
                                dtSetting = SettingsLog.CreateSettingsLogTable(M_SettgHead, SettgHead);
                                SettingsLog.InsertUpdateDt(dtSetting, "Deduct TDS as per new Regime ", "", "option " + (stdDedu80EEA == "1" ? "Opted" : "Removed") + " by Employee [" + objEmp.EmpName + " - " + objEmp.EmpTCode + "]", "C", "2");
                                saveSettingsLog(dtSetting);
                            }
                        }
                    }
                    else
                    {
                        Message.ShowError(this, "* Can not update your request.", "Error");
                    }

                    // With coc set, btnBack_Click redirects and ends the response before the list
                    // URL below is used.
                    if (Convert.ToString(Request.QueryString["coc"] ?? "") != "")
                    {
                        btnBack_Click(null, null);
                    }

                    sb.Append("EmpInfoEditList.aspx?cInfo=");
                    if (moduleID == 2)
                    {
                        sb.Append(General.EncodeData("P"));
                    }
                    else if (moduleID == 18)
                    {
                        sb.Append(General.EncodeData("Pass"));
                    }
                    else if (moduleID == 19)
                    {
                        sb.Append(General.EncodeData("D"));
                    }                
                    else if (moduleID == 17)
                    {
                        sb.Append(General.EncodeData("EF"));
                    }                    
                    else
                        sb.Append(General.EncodeData("C"));

                    sb.Append("&ed=");
                    sb.Append(General.EncodeData("1"));
                    sb.Append("&");
                    sb.Append(hdnBackPageMnu.Value);

                    // The false argument lets the response continue instead of ending it here;
                    // nothing else follows in this branch.
                    Response.Redirect(sb.ToString(), false);
                }
                else
                {

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataView dv = new DataView();
                        dv.Table = ds.Tables[0];
                        // An empty view means no field was given a value, that is nothing changed,
                        // so no request is sent.
                        dv.RowFilter = "fldValue<>''";
                        dv.RowStateFilter = DataViewRowState.CurrentRows;

                        string msg = "Can not send the request, since requested data is already updated.";
                        if (dv.Count == 0)
                        {
                            Message.ShowInfo(this, msg, "Info");
                            return;
                        }

                        if (moduleID == 2)
                        {
                            // For module 2, a challenge type that became blank or "NULL" while the
                            // handicap flag itself is unchanged doesn't count as an edit on its
                            // own, so the request is refused as already updated.
                            bool isDisabilityTypeBlank = dv.Cast<DataRowView>().Where(x => Convert.ToString(x["ControlName"]).ToLower() == "disabilitytype" && (Convert.ToString(x["fldValue"]) == "NULL" || Convert.ToString(x["fldValue"]) == "")).Any();
                            bool isHandicapped = dv.Cast<DataRowView>().Where(x => Convert.ToString(x["ControlName"]).ToLower() == "handicappe").Any();

                            if (isDisabilityTypeBlank && !isHandicapped)
                            {
                                Message.ShowInfo(this, msg, "Info");
                                return;
                            }
                        }

                        if (moduleID == 18)
                        {
                            // formem and mem_id are always written, even when unchanged, so a
                            // passport request that changes only those two fields is treated as
                            // having no change.
                            bool Ischnaged = dv.Cast<DataRowView>().Where(x => Convert.ToString(x["ControlName"]).ToLower() != "formem" && Convert.ToString(x["ControlName"]).ToLower() != "mem_id").Any();
                            if (!Ischnaged)
                            {
                                Message.ShowInfo(this, msg, "Info");
                                return;
                            }
                        }

                        if (moduleID == 18)
                        {
                            // The document is saved or removed in the request folder before the
                            // request is sent, so the file named in the request exists when it is
                            // stored.
                            DocumentUpload(true);
                        }
                        if (obj.EmployeeRequest(Convert.ToInt32(Session["EmpCode"]), moduleID, ds))
                        {
                            // hdnRequest "1" selects coc=1 URLs, and only for modules 2, 18 and
                            // 19; with a different non-empty value there is no redirect and the
                            // page stays as it is.
                            if (hdnRequest.Value != "")
                            {
                                if (hdnRequest.Value == "1")
                                {
                                    if (moduleID == 2)
                                    {
                                        sb.Append("EmpInfoEditList.aspx?coc=1&cInfo=");
                                        sb.Append(General.EncodeData("P" ));
                                        sb.Append("&ed=");
                                        sb.Append(General.EncodeData("0"));
                                        sb.Append("&");
                                        sb.Append(hdnBackPageMnu.Value);

                                        Response.Redirect(sb.ToString());
                                    }
                                    else if (moduleID == 18)
                                    {
                                        sb.Append("EmpInfoEditList.aspx?coc=1&cInfo=");
                                        sb.Append(General.EncodeData("Pass"));
                                        sb.Append("&ed=");
                                        sb.Append(General.EncodeData("0"));
                                        sb.Append("&");
                                        sb.Append(hdnBackPageMnu.Value);

                                        Response.Redirect(sb.ToString());
                                    }
                                    else if (moduleID == 19)
                                    {
                                        sb.Append("EmpInfoEditList.aspx?coc=1&cInfo=");
                                        sb.Append(General.EncodeData("D"));
                                        sb.Append("&ed=");
                                        sb.Append(General.EncodeData("0"));
                                        sb.Append("&");
                                        sb.Append(hdnBackPageMnu.Value);

                                        Response.Redirect(sb.ToString());
                                    }
                                }
                            }
                            else
                            {
                                // Without hdnRequest the same modules plus 17 return to the plain
                                // list URL with ed set to "0".
                                if (moduleID == 2)
                                {
                                    sb.Append("EmpInfoEditList.aspx?cInfo=");
                                    sb.Append(General.EncodeData("P" ));
                                    sb.Append("&ed=");
                                    sb.Append(General.EncodeData("0"));
                                    sb.Append("&");
                                    sb.Append(hdnBackPageMnu.Value);

                                    Response.Redirect(sb.ToString());
                                }
                                else if (moduleID == 18)
                                {
                                    sb.Append("EmpInfoEditList.aspx?cInfo=");
                                    sb.Append(General.EncodeData("Pass"));
                                    sb.Append("&ed=");
                                    sb.Append(General.EncodeData("0"));
                                    sb.Append("&");
                                    sb.Append(hdnBackPageMnu.Value);

                                    Response.Redirect(sb.ToString());
                                }                                
                                else if (moduleID == 19)
                                {
                                    sb.Append("EmpInfoEditList.aspx?cInfo=");
                                    sb.Append(General.EncodeData("D"));
                                    sb.Append("&ed=");
                                    sb.Append(General.EncodeData("0"));
                                    sb.Append("&");
                                    sb.Append(hdnBackPageMnu.Value);

                                    Response.Redirect(sb.ToString());
                                }
                                else if (moduleID == 17)
                                {
                                    sb.Append("EmpInfoEditList.aspx?cInfo=");
                                    sb.Append(General.EncodeData("EF"));
                                    sb.Append("&ed=");
                                    sb.Append(General.EncodeData("0"));
                                    sb.Append("&");
                                    sb.Append(hdnBackPageMnu.Value);

                                    Response.Redirect(sb.ToString());
                                }
                                
                            }

                        }
                        else
                        {
                            Message.ShowError(this, "Can not send the request.", "Error");
                        }
                    }
                    else
                    {
                        // The field list had no rows at all, so there is nothing to send.
                        Message.ShowInfo(this, "Can not send the request, since requested data is already updated.", "Info");
                    }
                }


            }
        }
        catch (Exception exp)
        {
        }

    }

    /// <summary>
    /// Acts only when the current and previous names differ and at least one is set. For an
    /// employee (CallForEmp true) a new name is saved from FileUploaddoc into the request folder
    /// and the previous one is deleted there; for an approver a new name is copied from the request
    /// folder into the main folder and the previous file is left alone. Example: previous a.pdf,
    /// current b.pdf, employee: b.pdf is uploaded and a.pdf deleted; previous a.pdf, current empty:
    /// only a.pdf is deleted.
    /// </summary>
    private void DocumentUpload(bool CallForEmp = true)
    {
        if (hdnDoc_old.Value != "" || hdnDoc.Value != "")
        {
            if (hdnDoc_old.Value != hdnDoc.Value)
            {
                if (hdnDoc.Value != "")
                {
                    if (CallForEmp)
                    {
                        UploadFile(hdnDoc.Value);
                    }
                    else
                    {
                        CopyExistingFile(hdnDoc.Value, false);
                    }
                }
                
                if (hdnDoc_old.Value != "")
                {
                    if (CallForEmp)
                    {
                        DeleteFile(hdnDoc_old.Value);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Runs after Page_Init, so moduleID and the session mode are already set; everything here
    /// happens on the first load only.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The menu value is stored as a ready query fragment so that every return URL can
            // append it after "&".
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // ecode is decoded once and kept in hdnempcode for btnBack_Click, which encodes it
            // again for the approver list.
            if (Request.QueryString["ecode"] != null)
            {
                hdnempcode.Value = General.DecodeData(Request.QueryString["ecode"]);
            }

            PayslipUserSetUp objPaySetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objPaySetup.getWebStdSetting();

            hdnAllowTaRegime.Value = Convert.ToString(objPaySetup.EmpTaxRegime ?? "");

            lblNote.Text = string.Empty;
            tdNote.Visible = false;

            // Employees editing passports are told that filled fields can only be replaced, which
            // EmpInfoEditRequest enforces for module 18.
            if ( moduleID == 18 && Convert.ToString(Session["CallFrom"]) != "Approver")
            {
                tdNote.Visible = true;
                lblNote.Text = "For Immigration fields you can not keep blank values once value has been added previously, Instead you can replace value.";
            }

            // With coc "1" or "2" a second line is appended to the passport note.
            if (moduleID == 18 && (Convert.ToString(Request.QueryString["coc"] ?? "") == "1" || Convert.ToString(Request.QueryString["coc"] ?? "") == "2") )
            {
                lblNote.Text += "</br> Passport details for Family members can not be added through Onboard Process.";
            }
        }
    }

    protected void FormView1_DataBound(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Returns the module's field list with fldValue filled in, or null after showing a message.
    /// For an approver the values are copied from the stored request; for an employee each column
    /// index i is read from the control with the same index, compared with the original in hdn plus
    /// i, validated, and only changed values, plus formem and mem_id, are written. Row i of the
    /// field list must describe the same field as column i of the bound row, since both are read
    /// with the same index.
    /// </summary>
    public DataSet EmpInfoEditRequest(int reqId)
    {
        DataSet dsF;
        DataSet dsR;
        DateTime scDate;
        TextBox txt;
        CheckBox chk;
        DropDownList drp;
        HiddenField hdn;
        int ChildCount = 0;
        CheckBox chkhandicapped = null;
        bool IsMemIDVlid = false;
        sb = new StringBuilder();
        DateTime PassportIssueDate = new DateTime();
        DateTime DrivingLicIssueDate = new DateTime();

        try
        {
            obj = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            // Fetches the module's full field list, with ControlName, DisplayName and fldValue
            // columns, into which the values are written.
            dsF = obj.GetFieldList(moduleID,false);

            // DataItem is available on postbacks because Page_Init binds FormView1 on every
            // request; this local copy shadows the drv1 field.
            DataRowView drv1 = ((DataRowView)(this.FormView1.DataItem));

            if (Convert.ToString(Session["CallFrom"]) == "Approver")
            {
                // For each field, the request column with the same name, ignoring case, is looked
                // up; a non-empty value in its first row is copied into fldValue, and an empty one
                // leaves fldValue as it came from the field list.
                dsR = obj.GetEmpRequestDetails(reqId, moduleID);
                for (int i = 0; i < dsF.Tables[0].Rows.Count; i++)
                {
                    for (int j = 0; j < dsR.Tables[0].Columns.Count; j++)
                    {
                        if (Convert.ToString(dsF.Tables[0].Rows[i]["ControlName"]).ToLower() == dsR.Tables[0].Columns[j].ColumnName.ToLower())
                        {
                            if (Convert.ToString(dsR.Tables[0].Rows[0][j]) != "")
                            {
                                dsF.Tables[0].Rows[i]["fldValue"] = Convert.ToString(dsR.Tables[0].Rows[0][j]);
                            }

                            break;
                        }
                    }
                }
            }
            else
            {
                // child and handicapped carry values from earlier columns to later ones, so the
                // children count must come before the hostel count and the handicap flag before
                // the type fields.
                int child = 0;
                bool handicapped = false;
                for (int i = 0; i < drv1.Row.Table.Columns.Count; i++)
                {
                    if (drv1.Row.Table.Columns[i].ToString().ToLower() == "handicappe" || drv1.Row.Table.Columns[i].ToString().ToLower() == "twowheeler" || drv1.Row.Table.Columns[i].ToString().ToLower() == "threewheeler" || drv1.Row.Table.Columns[i].ToString().ToLower() == "fourwheeler" || drv1.Row.Table.Columns[i].ToString().ToLower() == "add80d1" || drv1.Row.Table.Columns[i].ToString().ToLower() == "add80d" || drv1.Row.Table.Columns[i].ToString().ToLower() == "add80dd" || drv1.Row.Table.Columns[i].ToString().ToLower() == "pf_noncont" || drv1.Row.Table.Columns[i].ToString().ToLower() == "add80dssr" || drv1.Row.Table.Columns[i].ToString().ToLower() == "spousesrcitizen" || drv1.Row.Table.Columns[i].ToString().ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                    {
                        // The check box is read by index, and a throwaway text box carries its
                        // value so the common checks below can work on txt.Text for every kind of
                        // input.
                        chk = (CheckBox)(FormView1.FindControl("chk" + i));

                        txt = new TextBox();
                        txt.ID = "txt" + i;

                        // The handicap flag's column index is remembered so the percentage and
                        // nature checks can find the same check box later.
                        if (drv1.Row.Table.Columns[i].ToString().ToLower() == "handicappe")
                        {
                            ChildCount = i;
                        }

                        if (drv1.Row.Table.Columns[i].ToString().ToLower() == "add80d1" || drv1.Row.Table.Columns[i].ToString().ToLower() == "add80d" || drv1.Row.Table.Columns[i].ToString().ToLower() == "add80dd" || drv1.Row.Table.Columns[i].ToString().ToLower() == "pf_noncont" || drv1.Row.Table.Columns[i].ToString().ToLower() == "add80dssr" || drv1.Row.Table.Columns[i].ToString().ToLower() == "spousesrcitizen" || drv1.Row.Table.Columns[i].ToString().ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                        {
                            // With the tax regime not allowed there is no check box to read, so
                            // the column is skipped entirely and the field is left out of the
                            // request.
                            if (hdnAllowTaRegime.Value != "Y" && drv1.Row.Table.Columns[i].ToString().ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower())
                            {
                                txt.Text = "0";
                                continue;
                            }

                            // Deduction and tax flags become "1" or "0"; vehicle and handicap
                            // flags become "Y" or "N", matching how each is stored.
                            if (chk.Checked)
                            {
                                txt.Text = "1";
                            }
                            else
                            {
                                txt.Text = "0";
                            }
                        }
                        else
                        {
                            if (chk.Checked)
                            {
                                txt.Text = "Y";
                            }
                            else
                            {
                                txt.Text = "N";
                            }
                        }

                        if (drv1.Row.Table.Columns[i].ToString().ToLower() == "handicappe" && txt.Text == "Y" )
                        {
                            handicapped = true;
                        }
                    }
                    else if (drv1.Row.Table.Columns[i].ToString().ToLower() == "bloodgroup")
                    {
                        drp = (DropDownList)(FormView1.FindControl("drp" + i));
                        txt = new TextBox();
                        txt.ID = "txt" + i;
                        txt.Text = Convert.ToString(drp.SelectedValue ?? "");
                    }
                    else if (drv1.Row.Table.Columns[i].ToString().ToLower() == "handicaptype")
                    {
                        drp = (DropDownList)(FormView1.FindControl("drp" + i));
                        txt = new TextBox();
                        txt.ID = "txt" + i;
                        txt.Text = Convert.ToString(drp.SelectedValue ?? "");
                    }
                    else if (drv1.Row.Table.Columns[i].ToString().ToLower() == "disabilitytype")
                    {
                        drp = (DropDownList)(FormView1.FindControl("drp" + i));
                        txt = new TextBox();
                        txt.ID = "txt" + i;
                        // The challenge type is only read when the handicap flag earlier in the
                        // row is checked; otherwise it stays blank.
                        if (handicapped)
                            txt.Text = Convert.ToString(drp.SelectedValue ?? "");
                    }
                    else if (drv1.Row.Table.Columns[i].ToString().ToLower() == "formem")
                    {
                        drp = (DropDownList)(FormView1.FindControl("drp" + i));
                        txt = new TextBox();
                        txt.ID = "txt" + i;
                        txt.Text = Convert.ToString(drp.SelectedValue ?? "");
                        // Convert.ToInt32 turns the Self/Family value "0" or "1" into a number;
                        // Family marks the member id as required further down.
                        if (Convert.ToInt32(txt.Text) != 0)
                        {
                            IsMemIDVlid = true;
                        }
                    }
                    else if (drv1.Row.Table.Columns[i].ToString().ToLower() == "mem_id")
                    {
                        drp = (DropDownList)(FormView1.FindControl("drp" + i));
                        txt = new TextBox();
                        txt.ID = "txt" + i;

                        // For the employee's own entry the member id is forced to "0" whatever the
                        // list shows.
                        if (IsMemIDVlid)
                            txt.Text = Convert.ToString(drp.SelectedValue ?? "");
                        else
                        {
                            txt.Text = "0";
                        }
                    }
                    else if (drv1.Row.Table.Columns[i].ToString().ToLower() == "passportdoc")
                    {
                        txt = new TextBox();
                        txt.ID = "txt" + i;
                        // The document field takes its value from hdnDoc, the name set by upload,
                        // delete or ShowDocLink, not from any visible input.
                        txt.Text = hdnDoc.Value;
                    }
                    else
                    {
                        // Any other column is read from its text box; a column skipped in
                        // FillControlUser has none, and FindControl then returns null.
                        txt = (TextBox)(FormView1.FindControl("txt" + i));
                    }

                    hdn = (HiddenField)FormView1.FindControl("hdn" + i);

                    // A null text box means the column had no input, so it is left out of
                    // validation and of the result.
                    if (txt == null)
                    {
                    }
                    else
                    {

                        // The passport issue date is remembered when present, and a later expiry
                        // date earlier than it is refused; if the expiry column comes first, or no
                        // issue date was given, PassportIssueDate stays at DateTime.MinValue and
                        // the check is skipped.
                        if (moduleID == 18)
                        {
                            if (txt.Text.Trim() != "" && drv1.Row.Table.Columns[i].ToString().ToLower() == "issueddate")
                            {
                                PassportIssueDate = Convert.ToDateTime(txt.Text);
                            }
                            if (drv1.Row.Table.Columns[i].ToString().ToLower() == "expirydate" && txt.Text != "")
                            {
                                if (PassportIssueDate != DateTime.MinValue && drv1.Row.Table.Columns[i].ToString().ToLower() == "expirydate" && PassportIssueDate > Convert.ToDateTime(txt.Text))
                                {
                                    Message.ShowError(this, "Passport Issue Date cannot be greater than Passport Expiry Date.", "Error");

                                    lab1.Visible = true;
                                    lab1.ForeColor = Color.Red;
                                    dsF = null;
                                    return null;
                                }
                            }
                        }

                        // The licence dates follow the same rule as the passport dates, using
                        // DrivingLicIssueDate.
                        if (moduleID == 19)
                        {
                            if (txt.Text.Trim() != "" && drv1.Row.Table.Columns[i].ToString().ToLower() == "licissuedate")
                            {
                                DrivingLicIssueDate = Convert.ToDateTime(txt.Text);
                            }
                            if (drv1.Row.Table.Columns[i].ToString().ToLower() == "licexpdate" && txt.Text != "")
                            {
                                if (DrivingLicIssueDate != DateTime.MinValue && drv1.Row.Table.Columns[i].ToString().ToLower() == "licexpdate" && DrivingLicIssueDate > Convert.ToDateTime(txt.Text))
                                {
                                    Message.ShowError(this, "License Issue Date cannot be greater than License Expiry Date.", "Error");

                                    lab1.Visible = true;
                                    lab1.ForeColor = Color.Red;
                                    dsF = null;
                                    return null;
                                }
                            }
                        }
                        if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "hcpercentage")
                        {
                            // Uses the handicap check box found at the index recorded earlier; a
                            // percentage above zero, read with Conversion.Val and then converted
                            // to an integer, needs that box ticked, so "0" passes with it unticked
                            // while "5" does not.
                            chkhandicapped = (CheckBox)(FormView1.FindControl("chk" + ChildCount));
                            if (chkhandicapped != null)
                            {
                                if (!chkhandicapped.Checked && txt.Text.Trim() != string.Empty && Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txt.Text ?? "")) > 0)
                                {
                                    Message.ShowError(this, "* Please Check Handicap checkbox to add Handicapped Percentage.", "Error");

                                    lab1.Visible = true;
                                    lab1.ForeColor = Color.Red;
                                    dsF = null;
                                    return null;
                                }
                            }
                        }

                        if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "hcnature")
                        {
                            // Any non-blank nature text also requires the handicap box to be
                            // ticked.
                            chkhandicapped = (CheckBox)(FormView1.FindControl("chk" + ChildCount));
                            if (chkhandicapped != null)
                            {
                                if (!chkhandicapped.Checked && txt.Text.Trim() != string.Empty )
                                {
                                    Message.ShowError(this, "* Please Check Handicap checkbox to add Handicapped Nature.", "Error");

                                    lab1.Visible = true;
                                    lab1.ForeColor = Color.Red;
                                    dsF = null;
                                    return null;
                                }
                            }
                        }

                        // Values are compared after trimming, so a change that only adds spaces
                        // counts as unchanged and goes to the else branch.
                        if (txt.Text.Trim() != hdn.Value.Trim())
                        {
                            // A field that was filled but is now blank: some fields refuse this
                            // outright, and for passports every field refuses it.
                            if (txt.Text.Trim() == "")
                            {
                                if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "hcpercentage" && txt.Text.Trim() == string.Empty)
                                {
                                    Message.ShowError(this, "Handicapped Percentage can not be blank, Enter 0 or More value", "Error");

                                    lab1.Visible = true;
                                    lab1.ForeColor = Color.Red;
                                    dsF = null;
                                    return null;
                                }
                                else if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "child" && txt.Text.Trim() == string.Empty)
                                {
                                    lab1.Visible = true;
                                    lab1.ForeColor = Color.Red;
                                    dsF = null;
                                    return null;
                                }
                                else if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "childinhostel" && txt.Text.Trim() == string.Empty)
                                {
                                    Message.ShowError(this, "No of child in Hostel can not be blank, Enter 0 or More value", "Error");

                                    lab1.Visible = true;
                                    lab1.ForeColor = Color.Red;
                                    dsF = null;
                                    return null;
                                }
                                else if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "drvlicenseno" && txt.Text.Trim() == string.Empty)
                                {
                                    Message.ShowError(this, Convert.ToString(dsF.Tables[0].Rows[i]["DisplayName"]) + " can not be blank.", "Error");

                                    dsF = null;
                                    return null;
                                }
                                // For module 18, any emptied field stops the request, with a
                                // separate message for the document, whose blank value comes from
                                // hdnDoc.
                                if (moduleID == 18)
                                {
                                    if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "passportdoc")
                                    {
                                        lab1.Text = "For " + Convert.ToString(dsF.Tables[0].Rows[i]["DisplayName"]) + " you can not remove document, Instead you can replace document";
                                    }
                                    else
                                    {
                                        lab1.Text = "For " + Convert.ToString(dsF.Tables[0].Rows[i]["DisplayName"]) + " you can not keep blank value, Instead you can replace value";
                                    }
                                    lab1.Visible = true;
                                    lab1.ForeColor = Color.Red;
                                    dsF = null;
                                    return null;
                                }

                                // The literal text "NULL" marks a cleared field; the module 2
                                // check in btnUpdate_Click looks for it.
                                dsF.Tables[0].Rows[i]["fldValue"] = "NULL";
                            }
                            else
                            {
                                // Date fields must be exactly 11 characters, the length of
                                // dd-MMM-yyyy, and must also parse; either failure gives the same
                                // message.
                                if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "anvdt" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "licissuedate" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "licexpdate" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "issueddate" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "expirydate")
                                {
                                    if (txt.Text.Trim().Length != 11)
                                    {
                                        Message.ShowError(this, "Invalid date format. Date must be define in dd-MMM-yyyy format.", "Error");
                                        lab1.Visible = true;
                                        lab1.ForeColor = Color.Red;
                                        dsF = null;
                                        return null;
                                    }

                                    if (!DateTime.TryParse(txt.Text.Trim(), out scDate))
                                    {
                                        Message.ShowError(this, "Invalid date format. Date must be define in dd-MMM-yyyy format.", "Error");
                                        lab1.Visible = true;
                                        lab1.ForeColor = Color.Red;
                                        dsF = null;
                                        return null;
                                    }

                                    // For module 2 a date later than today is refused with the
                                    // marriage-date message.
                                    if (Convert.ToDateTime(txt.Text.Trim()) > DateTime.Today && moduleID == 2)
                                    {
                                        Message.ShowError(this, "Marriage date cannot be greater than today's date.", "Error");
                                        lab1.Visible = true;
                                        lab1.ForeColor = Color.Red;
                                        dsF = null;
                                        return null;
                                    }
                                }
                                // Place of issue must be one or two words of plain letters
                                // separated by a single space: "Abc Def" passes, while "Abc1" or a
                                // double space fails.
                                System.Text.RegularExpressions.Regex oRegdpi = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z]+(\s[a-zA-Z]+)?$");
                                if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "issueplace" && !oRegdpi.IsMatch(txt.Text.Trim()))
                                {
                                    Message.ShowError(this, "* " + "Place of Issue should be Alphabetic", "Error");
                                    lab1.Visible = true;
                                    lab1.ForeColor = Color.Red;
                                    dsF = null;
                                    return null;
                                }

                                // A handicap flag newly set to "Y" raises handicapped for the type
                                // checks later in the row and enables drp2.
                                if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "handicappe" && txt.Text == "Y")
                                {
                                    handicapped = true;
                                    if (drp2 != null)
                                    {
                                        if (txt.Text == "Y")
                                        {
                                            drp2.Enabled = true;
                                        }
                                        else
                                        {
                                            drp2.Enabled = false;
                                        }
                                    }
                                }
                                else
                                {
                                    // A handicap type is refused when the handicap flag is not
                                    // set, and required when it is.
                                    if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "handicaptype" && txt.Text != "" && !handicapped)
                                    {
                                        Message.ShowError(this, "* " + "Handicap Type should be blank as Is Handicap is not opted. ", "Error");
                                        lab1.Visible = true;
                                        lab1.ForeColor = Color.Red;
                                        dsF = null;
                                        return null;
                                    }
                                    else if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "handicaptype" && handicapped)
                                    {
                                        if (txt.Text == "")
                                        {
                                            Message.ShowError(this, "* " + "Handicap Type can not be blank ", "Error");
                                            lab1.Visible = true;
                                            lab1.ForeColor = Color.Red;
                                            dsF = null;
                                            return null;
                                        }
                                    }
                                    else if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "hcpercentage" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "child" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "childinhostel")
                                    {
                                        // Percentage and both child counts must pass
                                        // SpineValidators.ValidateNumber before they are
                                        // converted.
                                        if (!SpineValidators.ValidateNumber(txt.Text.Trim()))
                                        {
                                            Message.ShowError(this, "* " + "Invalid input. Only numeric values allowed here. ", "Error");
                                            lab1.Visible = true;
                                            lab1.ForeColor = Color.Red;
                                            dsF = null;
                                            return null;
                                        }

                                        if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "child" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "childinhostel")
                                        {
                                            if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "child")
                                            {
                                                child = Convert.ToInt32(txt.Text);
                                            }
                                            else if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "childinhostel")
                                            {
                                                // Example: with 2 children already read, a hostel
                                                // count of 3 is refused; the children column has to
                                                // come first for child to hold its value.
                                                if (Convert.ToInt32(txt.Text) > child)
                                                {
                                                    Message.ShowError(this, "* " + "No of child in Hostel can not be more than Children (For CED)", "Error");
                                                    lab1.Visible = true;
                                                    lab1.ForeColor = Color.Red;
                                                    dsF = null;
                                                    return null;
                                                }
                                            }
                                        }

                                    }
                                    else if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "bloodgroup")
                                    {
                                        // ToUpper makes the comparison ignore case, so "a+ve"
                                        // passes while a value outside the list does not.
                                        if (txt.Text.Trim().ToUpper() != "A+VE" && txt.Text.Trim().ToUpper() != "AB+VE" && txt.Text.Trim().ToUpper() != "AB-VE" && txt.Text.Trim().ToUpper() != "A-VE" && txt.Text.Trim().ToUpper() != "B+VE" && txt.Text.Trim().ToUpper() != "B-VE" && txt.Text.Trim().ToUpper() != "O+VE" && txt.Text.Trim().ToUpper() != "O-VE" && txt.Text.Trim().ToUpper() != "ORH+" && txt.Text.Trim().ToUpper() != "NA")
                                        {
                                            Message.ShowError(this, "Invalid Blood Group." + "<br/>" + "Put any one of values (A+ve or AB+ve or AB-ve or A-ve or B+ve or B-ve or O+ve or O-ve, or ORH+ or NA).", "Error");
                                            lab1.Visible = true;
                                            lab1.ForeColor = Color.Red;
                                            dsF = null;
                                            return null;
                                        }
                                    }
                                    else
                                    {
                                        // Every other changed value must pass
                                        // SpineValidators.ValidateString, and for a family entry
                                        // the member id must not be 0.
                                        if (!SpineValidators.ValidateString(txt.Text.Trim()))
                                        {
                                            Message.ShowError(this, "* " + "Special characters are not allowed for " + dsF.Tables[0].Rows[i]["DisplayName"].ToString(), "Error");
                                            lab1.Visible = true;
                                            lab1.ForeColor = Color.Red;
                                            dsF = null;
                                            return null;
                                        }
                                        if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "mem_id")
                                        {
                                            if (IsMemIDVlid && Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txt.Text ?? "")) == 0)
                                            {
                                                Message.ShowError(this, "* " + "Please Select " + dsF.Tables[0].Rows[i]["DisplayName"].ToString(), "Error");
                                                lab1.Visible = true;
                                                lab1.ForeColor = Color.Red;
                                                dsF = null;
                                                return null;
                                            }
                                        }

                                    }
                                }

                                // On a web payroll database these personal text fields also get
                                // General.SpecialChars with SpecialChar.ALL when non-blank.
                                if (IswebPayRollDB == 1)
                                {
                                    if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "placeofbirth" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "nationality" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "religion" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "caste" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "subcaste" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "height" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "weight" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "identificationmark" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "kneename" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "hcnature" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "empname_bank" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "empname_pan" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "empname_aadhaar" || dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "languages")
                                    {
                                        if (txt.Text.Trim() != "")
                                        {
                                            if (!(General.SpecialChars(txt.Text.Trim(), General.SpecialChar.ALL)))
                                            {
                                                Message.ShowError(this, "* " + "Special characters are not allowed for " + dsF.Tables[0].Rows[i]["DisplayName"].ToString(), "Error");
                                                lab1.Visible = true;
                                                lab1.ForeColor = Color.Red;
                                                dsF = null;
                                                return null;
                                            }
                                        }
                                    }
                                }
                                // Only a changed value that passed every check is written,
                                // trimmed, into fldValue.
                                dsF.Tables[0].Rows[i]["fldValue"] = txt.Text.Trim();
                            }

                            
                        }
                        else
                        {
                            // Unchanged values still feed the cross-field rules: child is
                            // recorded, the hostel count is compared with it, and the handicap
                            // flag is tracked.
                            if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "child")
                            {
                                child = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txt.Text ?? ""));
                            }
                            else if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "childinhostel")
                            {
                                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txt.Text ?? "")) > child)
                                {
                                    Message.ShowError(this, "No of child in Hostel can not be more than Children (For CED)", "Error");
                                    lab1.Visible = true;
                                    lab1.ForeColor = Color.Red;
                                    dsF = null;
                                    return null;
                                }
                            }
                            else if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "handicappe" && txt.Text == "Y")
                            {
                                handicapped = true;
                            }
                            else
                            {
                                if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "handicaptype" && txt.Text != "" && !handicapped)
                                {
                                    Message.ShowError(this, "Handicap Type should be blank as Is Handicap is not opted. ", "Error");
                                    lab1.Visible = true;
                                    lab1.ForeColor = Color.Red;
                                    dsF = null;
                                    return null;
                                }
                                else if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "handicaptype" && handicapped)
                                {
                                    if (txt.Text == "")
                                    {
                                        Message.ShowError(this, "Handicap Type can not be blank ", "Error");
                                        lab1.Visible = true;
                                        lab1.ForeColor = Color.Red;
                                        dsF = null;
                                        return null;
                                    }
                                }
                                else if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "formem")
                                {
                                    // formem and mem_id are written even when unchanged, so every
                                    // request says whose record it is for; btnUpdate_Click ignores
                                    // them when deciding whether anything changed.
                                    dsF.Tables[0].Rows[i]["fldValue"] = txt.Text.Trim();

                                }
                                else if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "mem_id")
                                {
                                    dsF.Tables[0].Rows[i]["fldValue"] = txt.Text.Trim();

                                }

                            }
                            // The licence number is required even when unchanged, so a licence
                            // form loaded with no number cannot be sent until one is entered.
                            if (dsF.Tables[0].Rows[i]["ControlName"].ToString().ToLower() == "drvlicenseno" && txt.Text.Trim() == string.Empty)
                            {
                                Message.ShowError(this, Convert.ToString(dsF.Tables[0].Rows[i]["DisplayName"]) + " can not be blank.", "Error");
                                dsF = null;
                                return null;
                            }
                        }
                    }
                }
            }

            return dsF;
        }
        catch (Exception exp)
        {
            // Any exception, such as Convert.ToDateTime on an issue date that doesn't parse, ends
            // with null and no message from this method.
            dsF = null;
            return null;
        }
    }

    /// <summary>
    /// Returns the caption for a lowercase field name: a non-blank entry in dicNames wins, then the
    /// built-in list below, and otherwise the name itself. Example: with dicNames mapping height to
    /// "Body Height" the result is "Body Height"; with no entry it is "Height"; an unknown name is
    /// returned unchanged.
    /// </summary>
    string MasterFieldLebel(string fieldName)
    {
        string str = string.Empty;
        if (dicNames != null)
        {
            if (dicNames.ContainsKey(fieldName.ToLower()))
            {
                str = Convert.ToString(dicNames[fieldName.ToLower()]);
            }
        }

        if (str.Trim() == string.Empty)
        {
            // The switch compares the name exactly, so callers pass it in lowercase.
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
                case "pf_no":
                    return "PF Number (Old Version)";
                case "n_pf_empcode":
                    return "PF Number (With Company Prefix)";
                case "pf_empcode":
                    return "PF Number";
                case "pan_no":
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
                case "mode_pay":
                    return "Mode";
                case "br_code":
                    return "Location";
                case "dept":
                    return "Department";
                case "gr_code":
                    return "Grade";
                case "accountcode":
                    return "Account Code";
                case "email":
                    return "E-Mail";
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
                    return "Handicapped";
                case "hcnature":
                    return "Handicapped Nature";
                case "hcpercentage":
                    return "Handicapped Percentage";
                case "disabilitytype":
                    return "Type of Challenge";

                case "passportno":
                    return "Passport Number";
                case "issueddate":
                    return "Passport Issue Date";
                case "expirydate":
                    return "Passport Expiry Date";
                case "issueplace":
                    return "Place of Issue";
                case "emigration":
                    return "Immigration Status";

                case "drvlicenseno":
                    return "License No.";
                case "licissuedate":
                    return "Issue Date";
                case "licexpdate":
                    return "Expiry Date";
                case "twowheeler":
                    return "Two Wheeler";
                case "threewheeler":
                    return "Three Wheeler";
                case "fourwheeler":
                    return "Four Wheeler";
                case "vehicledet":
                    return "Vehicle Details";
                case "memname":
                    return "Member Name";
                case "dob":
                    return "Date of Birth";
                case "relation":
                    return "Relation";
                case "business":
                    return "Business";

                case "type":
                    return "Account Type";
                case "cardno":
                    return "Account No.";
                case "coname":
                    return "Company Name";

                case "policyno":
                    return "Policy No.";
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

                case "borrowername":
                    return "Borrower Name";
                case "standson":
                    return "Stands On";
                case "dischargeperiod":
                    return "Discharge Period";
                case "instname":
                    return "Inst. Name";
                case "purpose":
                    return "Purpose";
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
                case "surchargeapp":
                    return "Surcharge Flag";
                case "state_name":
                    return "State";
                case "col_code":
                    return "Column code";
                case "col_name":
                    return "Column Name";

                case "add80d1":
                    return "Claiming Extra Deduction For 80D for Parents (Parents are not Senior Citizen)";
                case "add80d":
                    return "Claiming Extra Deduction For 80D & 80DDB as Parents are Senior Citizen";
                case "add80dd":
                    return "Claiming Additional DED Under 80DD  Where Self/Dependent had Serious Disability";
                case "pf_noncont":
                    return "Physically Disable / Blind / Handicapped";
                case "add80dssr":
                    return "Claiming Extra Deduction For 80D & 80DDB as Parents are Super Senior Citizen";
                case "childinhostel":
                    return "No of child in Hostel";
                case "taxregime_2122":
                    return "Deduct my TDS as per new Tax Regime";
                case "taxregime_2223":
                    return "Deduct my TDS as per new Tax Regime";
                case "taxregime_2324":
                    return "Deduct my TDS as per new Tax Regime";
                case "spousesrcitizen":
                    return "Claiming Extra Deduction For 80D As Spouse Senior Citizen";
                case "taxregime_2425":
                    return "Deduct my TDS as per new Tax Regime";
                case "taxregime_2526":
                    return "Deduct my TDS as per new Tax Regime";
                case "empname_bank":
                    return "Name As Per Bank";
                case "empname_pan":
                    return "Name As Per Pan";
                case "empname_aadhaar":
                    return "Name As Per Aadhar";
                default:
                    return fieldName;
            }

        }
        return str;
    }

    /// <summary>
    /// Theme and master page are set here because ASP.NET only accepts them during PreInit; coc "1"
    /// and "2" each select their own master page, and any other value keeps the default.
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();

        if (Request.QueryString["coc"] != null)
        {
            if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
            {
                this.Page.MasterPageFile = "~/startcoc.master";
            }
            else if (Convert.ToString(Request.QueryString["coc"] ?? "") == "2")
            {
                this.Page.MasterPageFile = "~/startcocApr.master";
            }
        }
    }

    /// <summary>
    /// Reads the remark box built by FillControlApprover; if that box does not exist, reading Text
    /// throws, and ValidateApproverRemark turns that into false.
    /// </summary>
    private string getApproverRemark()
    {
        TextBox txtApproverRemark = (TextBox)(FormView1.FindControl("txtApproverRemark"));
        return txtApproverRemark.Text.Trim();
    }

    /// <summary>
    /// "R" (reject) requires a remark; any status allows up to 255 characters, and
    /// General.SpecialChars must accept the text. Any exception, including a missing remark box,
    /// counts as invalid.
    /// </summary>
    private bool ValidateApproverRemark(string Status)
    {
        try
        {
            string ApproverRemark = getApproverRemark();

            if (Status == "R" &&  ApproverRemark == "")
            {
                lblMsg.Visible = true; 
                Message.ShowError(this, "* Manager Remark can not be blank.", "Error");
                return false;
            }

            if (ApproverRemark.Length > 255)
            {
                lblMsg.Visible = true;
                Message.ShowError(this, "* Manager Remark can not contain more than 255 characters.", "Error");
                return false;
            }

            if (!General.SpecialChars(ApproverRemark))
            {
                lblMsg.Visible = true;
                Message.ShowError(this, "Manager Remark can not contain special characters.", "Error");
                return false;
            }

            return true;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Adds the calendar extender directly to the container, the same place the target text box is
    /// added, so its TargetControlID resolves.
    /// </summary>
    public void InstantiateIn(Control container, CalendarExtender cal1)
    {
        container.Controls.Add(cal1);
        cal1.EnableViewState = true;
    }

    /// <summary>
    /// Writes one web-log entry per row whose newValue is not null, with the description followed
    /// by the new value, the current employee, web-user type, current time, action id and client
    /// IP; errors are swallowed so logging never blocks the update.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // DataTable.Select returns an empty array, not null, when nothing matches, so the
                // loop simply runs zero times.
                DataRow[] row = dt.Select("newValue IS NOT NULL");

                if (row != null)
                {
                    UserWebLog objLog = new UserWebLog();

                    for (int i = 0; i < row.Length; i++)
                    {
                        objLog.LogDesc = Convert.ToString(row[i]["LogDesc"] + " ") + Convert.ToString(row[i]["newValue"]);
                        
                        objLog.TopMenuName = Convert.ToString(row[i]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(row[i]["ModuleName"]) ;
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = (byte)wMenuUserType.WebUser;
                        objLog.LogDate = General.getDateTimeNow();
                        objLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(row[i]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;
                        objLog.saveUserWebLog(false);
                    }
                }
            }

        }
        catch (Exception ex)
        {
        }
    }

    #region Upload of Document

    /// <summary>
    /// Validates the chosen file, at most 500KB with a 100-character name and an extension from
    /// DocExtensions1, builds a unique name and passes it to ShowDocLink, which stores the file in
    /// the request folder through DocumentUpload.
    /// </summary>
    protected void btnUploaddoc_Click(object sender, EventArgs e)
    {
        string filename = "";
        string NewFilename = "";
        string ext = "";
        string EmpCode = "";   
        try
        { 
            if (!FileUploaddoc.HasFile)
            {
                lblErrMsgdoc.Text = "Please select document to upload";
            }
            else
            {
                filename = FileUploaddoc.FileName;
                // Spaces are removed from the name before it is validated and before its extension
                // is read.
                filename = filename.Replace(" ", "");
                string eMessage = "";

                DocOption objDoc = new DocOption()
                {
                    DocSize = DocOption.Size._500KB,
                    DocLength = 100,
                    DocExtensions = General.DocExtensions1,
                };

                if(!General.ValidateUploadDocument(FileUploaddoc, filename, objDoc,ref eMessage))
                {
                    Message.ShowInfo(this.Page, eMessage, "Info");
                    return;
                }

                FileInfo checkFile = new FileInfo(filename);
                ext = checkFile.Extension.ToLower();
                objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(Session["EmpCode"]));
                EmpCode = Convert.ToString(objEmpInfo.EmpTCode ?? "");
                IsUploadFolderExist(true);
                
                if(hdnFor.Value == "0")
                {
                    // The name is the employee code, the member id for family entries, and the
                    // time as ddMMyyyyhhmmss plus the extension; hh is the 12-hour clock, so at
                    // 14:07:09 the time part ends 020709, and a code E101 gives E101_ followed by
                    // those 14 digits and .pdf.
                    NewFilename = EmpCode + "_" + (string.Format("{0:ddMMyyyyhhmmss}", System.DateTime.Now) + ext).Trim();
                }
                else
                {
                    NewFilename = EmpCode + "_" + hdnFamMem.Value + "_" + (string.Format("{0:ddMMyyyyhhmmss}", System.DateTime.Now) + ext).Trim();
                }

                pnlUploadPhoto.Visible = false;
                pnlUploadPhotoBackground.Visible = false;
                // hdnDoc takes the new name before ShowDocLink, so hdnDoc_old still holds the
                // earlier file and DocumentUpload saves the new one and deletes the old.
                hdnDoc.Value = NewFilename;
                ShowDocLink(hdnDoc.Value);
            }
        }
        catch (Exception ex)
        { }
    }
    /// <summary>
    /// Makes sure the request folder (true) or main folder (false) exists, showing an error when it
    /// cannot be created.
    /// </summary>
    private void IsUploadFolderExist(bool IscalledForEmp)
    {
        if (IscalledForEmp)
        {
            if (General.CheckDirectoryExists_Create(General.GetUserDataPath(SelfServicePassportREQ_DocPath)) == false)
            {
                Message.ShowError(this.Page, "Directory not created.", "Error");
            }
            else
            {

            }
        }
        else
        {
            if (General.CheckDirectoryExists_Create(General.GetUserDataPath(SelfServicePassport_DocPath)) == false)
            {
                Message.ShowError(this.Page, "Directory not created.", "Error");
            }
            else
            {

            }
        }
    }

    /// <summary>
    /// Refuses names with a path part, then writes the posted file from FileUploaddoc under that
    /// name in the request folder.
    /// </summary>
    private void UploadFile(string NewFileName)
    {
        if (!IsPlainFileName(NewFileName))
        {
            Message.ShowError(this.Page, "File not uploaded.", "Error");
            return;
        }

        IsUploadFolderExist(true);

        if (!General.SaveFile(FileUploaddoc, General.GetUserDataPath(SelfServicePassportREQ_DocPath, NewFileName)))
        {
            Message.ShowError(this.Page, "File not uploaded.", "Error");
        }
    }

    #endregion

    /// <summary>
    /// Accepts only a bare file name: not empty, no invalid file-name characters, not "." or "..",
    /// and equal to its own Path.GetFileName, so a name with a directory part is refused.
    /// </summary>
    private static bool IsPlainFileName(string name)
    {
        if (string.IsNullOrEmpty(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
        {
            return false;
        }
        return name != "." && name != ".." && name == Path.GetFileName(name);
    }

    /// <summary>
    /// With CallFromEmp true the file is copied from the main folder into the request folder; with
    /// false, from the request folder into the main folder; either way only when the source exists
    /// and the target does not, so an existing file is never overwritten.
    /// </summary>
    private void CopyExistingFile(string FileName, bool CallFromEmp = true)
    {
        if (!IsPlainFileName(FileName))
        {
            return;
        }

        if (CallFromEmp)
        {
            if (General.CheckFileExists(General.GetUserDataPath(SelfServicePassport_DocPath, FileName)) && General.CheckFileExists(General.GetUserDataPath(SelfServicePassportREQ_DocPath, FileName)) == false)
            {
                IsUploadFolderExist(true);
                File.Copy(General.GetUserDataPath(SelfServicePassport_DocPath, FileName), General.GetUserDataPath(SelfServicePassportREQ_DocPath, FileName));
            }
        }
        else
        {
            if (General.CheckFileExists(General.GetUserDataPath(SelfServicePassport_DocPath, FileName)) == false && General.CheckFileExists(General.GetUserDataPath(SelfServicePassportREQ_DocPath, FileName)))
            {
                IsUploadFolderExist(false);
                File.Copy(General.GetUserDataPath(SelfServicePassportREQ_DocPath, FileName), General.GetUserDataPath(SelfServicePassport_DocPath, FileName));
            }
        }
    }

    /// <summary>
    /// Closes the upload panel and clears hdnDoc, so the next DocumentUpload sees no new file.
    /// </summary>
    protected void btnCanceldoc_Click(object sender, EventArgs e)
    {
        pnlUploadPhoto.Visible = false;
        pnlUploadPhotoBackground.Visible = false;
        hdnDoc.Value = "";
    }

    /// <summary>
    /// Only shows the upload panel; the file is handled by btnUploaddoc_Click.
    /// </summary>
    private void btnAttachDoc_Click(object sender, EventArgs e)
    {
        pnlUploadPhotoBackground.Visible = true;
        pnlUploadPhoto.Visible = true;         
    }

    /// <summary>
    /// Shows the View Document link for filename, or hides it when the name is empty. For the
    /// employee view (true) it also swaps Attach for the delete button and copies a stored file
    /// into the request folder; in both views it sets hdnDoc and calls DocumentUpload before
    /// building the link to the request folder.
    /// </summary>
    private void ShowDocLink(string filename, bool IsCalledFromEmp = true)
    {
        if (IsCalledFromEmp)
        {
            btnAttach.Visible = true;
            btnDeleteAttach.Visible = false;
        }

        lnkViewDoc.Visible = false;

        if (filename != string.Empty)
        {
            hdnDoc.Value = filename;
            if (IsCalledFromEmp)
            {
                CopyExistingFile(hdnDoc.Value);
            }

            DocumentUpload(IsCalledFromEmp);
            StringBuilder sb = new StringBuilder();
            // Remove on a new, empty builder has no effect; the link is built from scratch the
            // same way as in FillControlApprover.
            sb.Remove(0, sb.Length);
            sb.Append("~/fdm.aspx?fpath=");
            sb.Append(General.EncodeData(SelfServicePassportREQ_DocPath + "/" + Convert.ToString(filename)));
            sb.Append("&fname=");
            sb.Append(General.EncodeData(Convert.ToString(filename)));

            if (IsCalledFromEmp)
            {
                btnAttach.Visible = false;
                btnDeleteAttach.Visible = true;
            }

            lnkViewDoc.Visible = true;
            lnkViewDoc.Target = "_blank";
            lnkViewDoc.NavigateUrl = sb.ToString();
            lnkViewDoc.Text = "View Document";
        }
    }

    /// <summary>
    /// The current name becomes the previous one and the current is cleared, so on Update
    /// DocumentUpload deletes it from the request folder; for passports, EmpInfoEditRequest refuses
    /// a blank document when one existed on load.
    /// </summary>
    private void btnDeleteAttachement_Click(object sender, EventArgs e)
    {
        hdnDoc_old.Value = hdnDoc.Value;
        hdnDoc.Value = string.Empty;
        ShowDocLink(hdnDoc.Value);
    }

    /// <summary>
    /// Refuses names with a path part, then deletes the file from the request folder, showing the
    /// error text when the delete fails.
    /// </summary>
    private void DeleteFile(string OldFileName)
    {
        if (!IsPlainFileName(OldFileName))
        {
            return;
        }

        string error = "";
        if (!General.CheckFileExists_Delete(General.GetUserDataPath(SelfServicePassportREQ_DocPath, OldFileName), ref error))
        {
            Message.ShowError(this.Page, error, "Error");
        }
    }

    /// <summary>
    /// Handles the handicap check box's postback: checking it enables drp2, and clearing it
    /// disables drp2 and sets it to "O", the same state FillControlUser gives it when the flag is
    /// off.
    /// </summary>
    protected void CheckBox_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox obj = sender as CheckBox;

        if (obj != null && drp2 != null)
        {          
            if (obj.Checked)
            {
                drp2.Enabled = true;
            }
            else
            {
                drp2.Enabled = false;
                drp2.SelectedValue = "O";
            } 
        }
    }
}
