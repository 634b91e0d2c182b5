using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using SpineCommon;
using CyleZa;
using System.Data.SqlClient;

public partial class Recr_CanExpMaster : System.Web.UI.Page
{
    #region Variables And Properties
    string FPath = "";     //force
    string FPath1 = "";      //cloud File Path
    string Key = "";

    UserRightsProvider CallFormRights;

    // ----- For Getting Path
    string strFilePath, FilePathRecr, FileNameRecr;

    /// <summary>
    /// Gets or sets the Grid View Row Index
    /// </summary>
    private int SelectedRowIndex
    {
        get
        {
            object o = Session["SelectedRowIndex"];
            if (o == null)
            {
                return -1;
            }
            return (int)o;
        }
        set
        {
            Session["SelectedRowIndex"] = value;
        }
    }
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        strFilePath = Request.ServerVariables["PATH_TRANSLATED"].ToString().Replace(Request.ServerVariables["SCRIPT_NAME"], "");

        // ----- For Getting Path
        FilePathRecr = Request.ServerVariables["PATH_TRANSLATED"].ToString().Replace(Request.ServerVariables["SCRIPT_NAME"], ""); ;
        string strMain = Session["MainProject"].ToString();
        string[] arrypath = FilePathRecr.Split('\\');
        for (int i = 0; i < arrypath.Length; i++)
        {
            if (arrypath[i].ToString().ToUpper() == strMain.ToUpper())
            {
                FileNameRecr = "";
                for (int j = 0; j <= i; j++)
                {
                    FileNameRecr = FileNameRecr + arrypath[j] + "\\";
                }
                FileNameRecr = FileNameRecr + "Recruitment\\";
                break;
            }
        }

#if DEBUG
        FPath = FileNameRecr + "Attachments\\CandidateDocument\\"; //force
#else
        FPath1 = System.Configuration.ConfigurationManager.AppSettings["FileUploadPath"] + @"Attachments\CandidateDocument\";   //cloud
#endif

        if (Session["LogAdmin"] == null)
        { Response.Redirect("/login/login.aspx", false); return; }
        else
        {
            if (Session["CHK"] != "Y")
            {
                Response.Redirect("/login/login.aspx?reason=logout", false);
                return;
            }
        }

        Key = System.DateTime.Now.ToString("dd/MM/yyyy:") + Session["Emp_Code"].ToString();

        if (!IsPostBack)
        {
            this.Form.DefaultButton = this.btnSave.UniqueID;

            if (Session["CandidateID"] != null && Session["CandidateID"].ToString() != "")
            { hdnCandidateID.Value = Session["CandidateID"].ToString(); }
            else
            { hdnCandidateID.Value = "0"; }
            FillGrid();
            btnCancel.Visible = false;
            SetUserRights();
        }
    }

    #region Set Rights based on user
    /// <summary>
    /// This method sets the rights to selected User on selected Call form
    /// </summary>
    protected void SetUserRights()
    {
        CallFormRights = new UserRightsProvider();
        int CompCode = Convert.ToInt32(Session["Comp_Code"].ToString());
        string UserCode = Session["UserCode"].ToString();
        string ProgId = "recr_canempl.aspx";

        CallFormRights.GetRights(CompCode, UserCode, ProgId);
        btnSave.Visible = CallFormRights.CanSave;
        if (CallFormRights.CanDelete == false) { gvExpDetails.Columns[2].Visible = false; }

        MultiView1.ActiveViewIndex = 0;
    }
    #endregion

    #region FillGrid
    protected void FillGrid()
    {
        string strQry = "Select CE.*,CONVERT(varchar(12),FromDate,106) FromDt,CONVERT(varchar(12),ToDate,106) ToDt from Recr_Candidate_Exp CE where CandidateID =" + Convert.ToInt64(hdnCandidateID.Value) + " and BranchCode=" + Convert.ToInt32(Session["BranchCode"]);
        strQry = strQry + " order by SrNo";

        string[] strParam = new string[] { "SqlDataSource1" };
        System.Data.DataSet objDataset = GeneralFunctions.FillDataSet(strQry, strParam, Session["BranchCode"].ToString());
        if (objDataset != null)
        {
            gvExpDetails.DataSource = objDataset.Tables[0];
            gvExpDetails.DataBind();
        }
    }
    #endregion

    #region Get Sr No
    /// <summary>
    /// Finds the Serial No of the selected Condition
    /// </summary>
    protected void FindMaxValue()
    {
        string strqrymaxvalue = "select isnull(max(SrNo),0)+1 as MaxVal from Recr_Candidate_Exp where CandidateID =" + Convert.ToInt64(hdnCandidateID.Value) + " and BranchCode=" + Convert.ToInt32(Session["BranchCode"]);
        string[] Prm = { "SqlDataSource1" };
        System.Data.DataSet objds = null;
        objds = GeneralFunctions.FillDataSet(strqrymaxvalue, Prm, Session["BranchCode"].ToString());

        if (objds != null)
        {
            hdnSrNo.Value = objds.Tables[0].Rows[0]["MaxVal"].ToString();
        }
        objds = null;
    }
    #endregion

    #region Save And Cancel
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (hdnAttDoc1.Value == "" && hdnAttDoc2.Value == "" && hdnAttDoc3.Value == "" && hdnAttDoc4.Value == "" && hdnAttDoc5.Value == "")
        {
            if (FileUpload1.HasFile || FileUpload2.HasFile || FileUpload3.HasFile || FileUpload4.HasFile || FileUpload5.HasFile)
            {

                hdnAttDoc1.Value = FileUpload1.PostedFile.FileName.Substring(FileUpload1.PostedFile.FileName.LastIndexOf(@"\") + 1);
                hdnAttDoc2.Value = FileUpload2.PostedFile.FileName.Substring(FileUpload2.PostedFile.FileName.LastIndexOf(@"\") + 1);
                hdnAttDoc3.Value = FileUpload3.PostedFile.FileName.Substring(FileUpload3.PostedFile.FileName.LastIndexOf(@"\") + 1);
                hdnAttDoc4.Value = FileUpload4.PostedFile.FileName.Substring(FileUpload4.PostedFile.FileName.LastIndexOf(@"\") + 1);
                hdnAttDoc5.Value = FileUpload5.PostedFile.FileName.Substring(FileUpload5.PostedFile.FileName.LastIndexOf(@"\") + 1);
            }
        }

        hdnAttDoc1.Value = Path.GetFileName(hdnAttDoc1.Value);
        hdnAttDoc2.Value = Path.GetFileName(hdnAttDoc2.Value);
        hdnAttDoc3.Value = Path.GetFileName(hdnAttDoc3.Value);
        hdnAttDoc4.Value = Path.GetFileName(hdnAttDoc4.Value);
        hdnAttDoc5.Value = Path.GetFileName(hdnAttDoc5.Value);

        if (hdnAddEditFlag.Value == "0" || hdnAddEditFlag.Value == "")
        {
            SqlParameter[] param = new SqlParameter[18];

            param[0] = new SqlParameter("@BranchCode", System.Data.SqlDbType.Int);
            param[0].Value = Convert.ToInt32(Session["BranchCode"]);

            param[1] = new SqlParameter("@CandidateID", System.Data.SqlDbType.BigInt);
            param[1].Value = Convert.ToInt64(hdnCandidateID.Value);

            param[2] = new SqlParameter("@OrganizationName", System.Data.SqlDbType.VarChar, 100);
            param[2].Value = txtOrgName.Text;

            param[3] = new SqlParameter("@DesignationName", System.Data.SqlDbType.VarChar, 100);
            param[3].Value = txtDesigName.Text;

            param[4] = new SqlParameter("@CTCAmount", System.Data.SqlDbType.VarChar, 50);
            param[4].Value = txtCTCAmt.Text;

            param[5] = new SqlParameter("@FromDate", System.Data.SqlDbType.DateTime);
            param[5].Value = GeneralFunctions.DateFunctionDMY(txtFromDt.Text);

            param[6] = new SqlParameter("@ToDate", System.Data.SqlDbType.DateTime);
            param[6].Value = GeneralFunctions.DateFunctionDMY(txtToDt.Text);

            param[7] = new SqlParameter("@YearOfExperience", System.Data.SqlDbType.Decimal);
            param[7].Value = txtYears.Text;

            param[8] = new SqlParameter("@MonthOfExperience", System.Data.SqlDbType.Decimal);
            param[8].Value = txtMonths.Text;

            param[9] = new SqlParameter("@CreatedBy", System.Data.SqlDbType.BigInt);
            param[9].Value = Convert.ToInt64(Session["UserCode"]);

            param[10] = new SqlParameter("@IsRefChecked", System.Data.SqlDbType.Bit);
            param[10].Value = chkIsRefChecked.Checked;

            param[11] = new SqlParameter("@ReferenceRemark", System.Data.SqlDbType.VarChar, 255);
            param[11].Value = txtRefRemark.Text;

            param[12] = new SqlParameter("@AttDoc1", System.Data.SqlDbType.VarChar, 200);
            param[12].Value = hdnAttDoc1.Value;

            param[13] = new SqlParameter("@AttDoc2", System.Data.SqlDbType.VarChar, 200);
            param[13].Value = hdnAttDoc2.Value;

            param[14] = new SqlParameter("@AttDoc3", System.Data.SqlDbType.VarChar, 200);
            param[14].Value = hdnAttDoc3.Value;

            param[15] = new SqlParameter("@AttDoc4", System.Data.SqlDbType.VarChar, 200);
            param[15].Value = hdnAttDoc4.Value;

            param[16] = new SqlParameter("@AttDoc5", System.Data.SqlDbType.VarChar, 200);
            param[16].Value = hdnAttDoc5.Value;

            param[17] = new SqlParameter("@mode", System.Data.SqlDbType.VarChar, 1);
            param[17].Value = "I";

            int result = SpineCommon.DL.ProcessData("Recr_CanExpDetails", param);
            if (result == -1) { return; }
        }

        if (hdnAddEditFlag.Value == "1")
        {
            SqlParameter[] param = new SqlParameter[20];

            param[0] = new SqlParameter("@BranchCode", System.Data.SqlDbType.Int);
            param[0].Value = Convert.ToInt32(Session["BranchCode"]);

            param[1] = new SqlParameter("@CandidateID", System.Data.SqlDbType.BigInt);
            param[1].Value = Convert.ToInt64(hdnCandidateID.Value);

            param[2] = new SqlParameter("@SrNo", System.Data.SqlDbType.Int);
            param[2].Value = Convert.ToInt32(hdnSrNo.Value);

            param[3] = new SqlParameter("@OrganizationName", System.Data.SqlDbType.VarChar, 100);
            param[3].Value = txtOrgName.Text;

            param[4] = new SqlParameter("@DesignationName", System.Data.SqlDbType.VarChar, 100);
            param[4].Value = txtDesigName.Text;

            param[5] = new SqlParameter("@CTCAmount", System.Data.SqlDbType.VarChar, 50);
            param[5].Value = txtCTCAmt.Text;

            param[6] = new SqlParameter("@FromDate", System.Data.SqlDbType.DateTime);
            param[6].Value = GeneralFunctions.DateFunctionDMY(txtFromDt.Text);

            param[7] = new SqlParameter("@ToDate", System.Data.SqlDbType.DateTime);
            param[7].Value = GeneralFunctions.DateFunctionDMY(txtToDt.Text);

            param[8] = new SqlParameter("@YearOfExperience", System.Data.SqlDbType.Decimal);
            param[8].Value = txtYears.Text;

            param[9] = new SqlParameter("@MonthOfExperience", System.Data.SqlDbType.Decimal);
            param[9].Value = txtMonths.Text;


            param[10] = new SqlParameter("@EditedBy", System.Data.SqlDbType.BigInt);
            param[10].Value = Convert.ToInt64(Session["UserCode"]);

            param[11] = new SqlParameter("@BrowserInfo", System.Data.SqlDbType.VarChar, 200);
            param[11].Value = GeneralFunctions.GetClientBrowserInfoWithIP();

            param[12] = new SqlParameter("@IsRefChecked", System.Data.SqlDbType.Bit);
            param[12].Value = chkIsRefChecked.Checked;

            param[13] = new SqlParameter("@ReferenceRemark", System.Data.SqlDbType.VarChar, 255);
            param[13].Value = txtRefRemark.Text;

            param[14] = new SqlParameter("@AttDoc1", System.Data.SqlDbType.VarChar, 200);
            param[14].Value = hdnAttDoc1.Value;

            param[15] = new SqlParameter("@AttDoc2", System.Data.SqlDbType.VarChar, 200);
            param[15].Value = hdnAttDoc2.Value;

            param[16] = new SqlParameter("@AttDoc3", System.Data.SqlDbType.VarChar, 200);
            param[16].Value = hdnAttDoc3.Value;

            param[17] = new SqlParameter("@AttDoc4", System.Data.SqlDbType.VarChar, 200);
            param[17].Value = hdnAttDoc4.Value;

            param[18] = new SqlParameter("@AttDoc5", System.Data.SqlDbType.VarChar, 200);
            param[18].Value = hdnAttDoc5.Value;

            param[19] = new SqlParameter("@mode", System.Data.SqlDbType.VarChar, 1);
            param[19].Value = "U";

            int result = SpineCommon.DL.ProcessData("Recr_CanExpDetails", param);
            if (result == -1) { return; }
        }

        //++++++++++++++++     New attachment folder path from cloud  +++++++++++++++//

        string strPath;

        if (FileUpload1.PostedFile != null && !string.IsNullOrEmpty(FileUpload1.PostedFile.FileName))
        {
#if DEBUG
            strPath = AttachmentPath(FPath, hdnCandidateID.Value, hdnSrNo.Value, hdnAttDoc1.Value);
            FileUpload1.SaveAs(strPath);
#else
            if (Directory.Exists(FPath1) == false)
            {
                Directory.CreateDirectory(FPath1);
            }
            strPath = AttachmentPath(FPath1, hdnCandidateID.Value, hdnSrNo.Value, hdnAttDoc1.Value);
            FileUpload1.SaveAs(strPath);
#endif
        };

        if (FileUpload2.PostedFile != null && !string.IsNullOrEmpty(FileUpload2.PostedFile.FileName))
        {
#if DEBUG
            FileUpload2.SaveAs(AttachmentPath(FPath, hdnCandidateID.Value, hdnSrNo.Value, hdnAttDoc2.Value));
#else
            if (Directory.Exists(FPath1) == false)
            {
                Directory.CreateDirectory(FPath1);
            }
            FileUpload2.SaveAs(AttachmentPath(FPath1, hdnCandidateID.Value, hdnSrNo.Value, hdnAttDoc2.Value));
#endif
        };

        if (FileUpload3.PostedFile != null && !string.IsNullOrEmpty(FileUpload3.PostedFile.FileName))
        {
#if DEBUG
            FileUpload3.SaveAs(AttachmentPath(FPath, hdnCandidateID.Value, hdnSrNo.Value, hdnAttDoc3.Value));
#else
            if (Directory.Exists(FPath1) == false)
            {
                Directory.CreateDirectory(FPath1);
            }
            FileUpload3.SaveAs(AttachmentPath(FPath1, hdnCandidateID.Value, hdnSrNo.Value, hdnAttDoc3.Value));
#endif
        };

        if (FileUpload4.PostedFile != null && !string.IsNullOrEmpty(FileUpload4.PostedFile.FileName))
        {
#if DEBUG
            FileUpload4.SaveAs(AttachmentPath(FPath, hdnCandidateID.Value, hdnSrNo.Value, hdnAttDoc4.Value));
#else
            if (Directory.Exists(FPath1) == false)
            {
                Directory.CreateDirectory(FPath1);
            }
            FileUpload4.SaveAs(AttachmentPath(FPath1, hdnCandidateID.Value, hdnSrNo.Value, hdnAttDoc4.Value));
#endif
        };

        if (FileUpload5.PostedFile != null && !string.IsNullOrEmpty(FileUpload5.PostedFile.FileName))
        {
#if DEBUG
            FileUpload5.SaveAs(AttachmentPath(FPath, hdnCandidateID.Value, hdnSrNo.Value, hdnAttDoc5.Value));
#else
            if (Directory.Exists(FPath1) == false)
            {
                Directory.CreateDirectory(FPath1);
            }
            FileUpload5.SaveAs(AttachmentPath(FPath1, hdnCandidateID.Value, hdnSrNo.Value, hdnAttDoc5.Value));
#endif
        };

        //++++++++++++++++    End of  new attachment folder path form cloud  +++++++++++++++//

        FillGrid();
        UpdateExpYear();
        CancelDetails();
    }

    private static string AttachmentPath(string folder, string candidateId, string srNo, string docName)
    {
        return folder + Path.GetFileName(candidateId + "_" + srNo + "_" + docName);
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        CancelDetails();
        MultiView1.ActiveViewIndex = 0;
    }

    protected void CancelDetails()
    {
        this.Form.DefaultButton = this.btnSave.UniqueID;
        Response.Redirect("CanMasterNew.aspx");
    }
    #endregion

    #region Grid Row Events

    protected void gvExpDetails_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.RowIndex == SelectedRowIndex)
                e.Row.Attributes.Add("onclick", "HighlightMyRow(this); DeleteRecord();");
            else
                e.Row.Attributes.Add("onclick", "HighlightMyRow(this); DeleteRecord();");
        }
    }

    /// <summary>
    /// Handles the select event of a grid row
    /// Loads the selected experience record into the edit view
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void gvExpDetails_SelectedIndexChanged(object sender, EventArgs e)
    {
        SelectedRowIndex = gvExpDetails.SelectedIndex;

        if (gvExpDetails.SelectedValue != null)
        { hdnSrNo.Value = ((Label)gvExpDetails.SelectedRow.Cells[3].FindControl("lblSrNo")).Text.Trim(); }

        MultiView1.ActiveViewIndex = 1;
        this.Form.DefaultButton = this.btnSave.UniqueID;

        int CompCode = Convert.ToInt32(Session["Comp_Code"].ToString());
        string UserCode = Session["UserCode"].ToString();
        string ProgId = "recr_canempl.aspx";

        CallFormRights = new UserRightsProvider();
        CallFormRights.GetRights(CompCode, UserCode, ProgId);

        string OrgName = ((Label)gvExpDetails.SelectedRow.FindControl("lblOrgName")).Text.Trim();
        string DesigName = ((Label)gvExpDetails.SelectedRow.FindControl("lblDesigName")).Text.Trim();
        string CTC = ((Label)gvExpDetails.SelectedRow.FindControl("lblCTC")).Text.Trim();
        string FromDt = ((Label)gvExpDetails.SelectedRow.FindControl("lblFromDt")).Text.Trim();
        string ToDt = ((Label)gvExpDetails.SelectedRow.FindControl("lblToDt")).Text.Trim();
        string Year = ((Label)gvExpDetails.SelectedRow.FindControl("lblYear")).Text.Trim();
        string Month = ((Label)gvExpDetails.SelectedRow.FindControl("lblMonth")).Text.Trim();
        string AttName1 = ((Label)gvExpDetails.SelectedRow.FindControl("lblAttName1")).Text.Trim();
        string AttName2 = ((Label)gvExpDetails.SelectedRow.FindControl("lblAttName2")).Text.Trim();
        string AttName3 = ((Label)gvExpDetails.SelectedRow.FindControl("lblAttName3")).Text.Trim();
        string AttName4 = ((Label)gvExpDetails.SelectedRow.FindControl("lblAttName4")).Text.Trim();
        string AttName5 = ((Label)gvExpDetails.SelectedRow.FindControl("lblAttName5")).Text.Trim();

        hdnAddEditFlag.Value = "1";
        txtOrgName.Text = OrgName;
        txtOrgName.Focus();
        txtDesigName.Text = DesigName;
        txtCTCAmt.Text = CTC;
        txtFromDt.Text = FromDt;
        txtToDt.Text = ToDt;
        txtYears.Text = Year;
        txtMonths.Text = Month;
        lnkAttach1.Text = AttName1;
        lnkAttach2.Text = AttName2;
        lnkAttach3.Text = AttName3;
        lnkAttach4.Text = AttName4;
        lnkAttach5.Text = AttName5;
        hdnIsDeletedAttDoc1.Value = "False";
        hdnIsDeletedAttDoc2.Value = "False";
        hdnIsDeletedAttDoc3.Value = "False";
        hdnIsDeletedAttDoc4.Value = "False";
        hdnIsDeletedAttDoc5.Value = "False";

        if (lnkAttach1.Text != "") { imgDelFile1.Visible = true; FileUpload1.Visible = false; } else { imgDelFile1.Visible = false; FileUpload1.Visible = true; }
        if (lnkAttach2.Text != "") { imgDelFile2.Visible = true; FileUpload2.Visible = false; } else { imgDelFile2.Visible = false; FileUpload2.Visible = true; }
        if (lnkAttach3.Text != "") { imgDelFile3.Visible = true; FileUpload3.Visible = false; } else { imgDelFile3.Visible = false; FileUpload3.Visible = true; }
        if (lnkAttach4.Text != "") { imgDelFile4.Visible = true; FileUpload4.Visible = false; } else { imgDelFile4.Visible = false; FileUpload4.Visible = true; }
        if (lnkAttach5.Text != "") { imgDelFile5.Visible = true; FileUpload5.Visible = false; } else { imgDelFile5.Visible = false; FileUpload5.Visible = true; }

        bool IsRefchecked = Convert.ToBoolean(((Label)gvExpDetails.SelectedRow.FindControl("lblIsRefChecked")).Text.Trim());
        if (IsRefchecked == true)
        {
            chkIsRefChecked.Checked = true;
        }
        else
        {
            chkIsRefChecked.Checked = false;
        }
        txtRefRemark.Text = ((Label)gvExpDetails.SelectedRow.FindControl("lblRefRemark")).Text.Trim();
        btnCancel.Visible = true;
    }

    protected void gvExpDetails_DataBound(object sender, EventArgs e)
    {
        if (hdnAddEditFlag.Value == "1")
        {
            if (gvExpDetails.Rows.Count == 0)
            { gvExpDetails.SelectedIndex = 0; }
            else { gvExpDetails.SelectedIndex = SelectedRowIndex; }
        }
    }

    protected void imgDelFile_Click(object sender, EventArgs e)
    {
        ImageButton img = (ImageButton)sender;
        if (img.ID == "imgDelFile1") { imgDelFile1.Visible = false; FileUpload1.Visible = true; lnkAttach1.Text = ""; hdnIsDeletedAttDoc1.Value = "True"; }
        if (img.ID == "imgDelFile2") { imgDelFile2.Visible = false; FileUpload2.Visible = true; lnkAttach2.Text = ""; hdnIsDeletedAttDoc2.Value = "True"; }
        if (img.ID == "imgDelFile3") { imgDelFile3.Visible = false; FileUpload3.Visible = true; lnkAttach3.Text = ""; hdnIsDeletedAttDoc3.Value = "True"; }
        if (img.ID == "imgDelFile4") { imgDelFile4.Visible = false; FileUpload4.Visible = true; lnkAttach4.Text = ""; hdnIsDeletedAttDoc4.Value = "True"; }
        if (img.ID == "imgDelFile5") { imgDelFile5.Visible = false; FileUpload5.Visible = true; lnkAttach5.Text = ""; hdnIsDeletedAttDoc5.Value = "True"; }

        if (hdnAttDoc1.Value == "" && hdnAttDoc2.Value == "" && hdnAttDoc3.Value == "" && hdnAttDoc4.Value == "" && hdnAttDoc5.Value == "")
        {
            SqlParameter[] param = new SqlParameter[11];

            param[0] = new SqlParameter("@BranchCode", System.Data.SqlDbType.Int);
            param[0].Value = Convert.ToInt32(Session["BranchCode"]);

            param[1] = new SqlParameter("@CandidateID", System.Data.SqlDbType.BigInt);
            param[1].Value = Convert.ToInt64(hdnCandidateID.Value);

            param[2] = new SqlParameter("@SrNo", System.Data.SqlDbType.Int);
            param[2].Value = Convert.ToInt32(hdnSrNo.Value);

            param[3] = new SqlParameter("@OrganizationName", System.Data.SqlDbType.VarChar, 100);
            param[3].Value = txtOrgName.Text;

            param[4] = new SqlParameter("@DesignationName", System.Data.SqlDbType.VarChar, 100);
            param[4].Value = txtDesigName.Text;

            param[5] = new SqlParameter("@CTCAmount", System.Data.SqlDbType.VarChar, 50);
            param[5].Value = txtCTCAmt.Text;

            param[6] = new SqlParameter("@FromDate", System.Data.SqlDbType.DateTime);
            param[6].Value = GeneralFunctions.DateFunctionDMY(txtFromDt.Text);

            param[7] = new SqlParameter("@ToDate", System.Data.SqlDbType.DateTime);
            param[7].Value = GeneralFunctions.DateFunctionDMY(txtToDt.Text);

            param[8] = new SqlParameter("@YearOfExperience", System.Data.SqlDbType.Decimal);
            param[8].Value = txtYears.Text;

            param[9] = new SqlParameter("@MonthOfExperience", System.Data.SqlDbType.Decimal);
            param[9].Value = txtMonths.Text;

            param[10] = new SqlParameter("@mode", System.Data.SqlDbType.VarChar, 1);
            param[10].Value = "R";

            int result = SpineCommon.DL.ProcessData("Recr_CanExpDetails", param);
            if (result == -1) { return; }
        }

        if (hdnIsDeletedAttDoc1.Value == "True" || hdnIsDeletedAttDoc2.Value == "True" || hdnIsDeletedAttDoc3.Value == "True" || hdnIsDeletedAttDoc4.Value == "True" || hdnIsDeletedAttDoc5.Value == "True")
        {
            SqlParameter[] param = new SqlParameter[18];

            param[0] = new SqlParameter("@BranchCode", System.Data.SqlDbType.Int);
            param[0].Value = Convert.ToInt32(Session["BranchCode"]);

            param[1] = new SqlParameter("@CandidateID", System.Data.SqlDbType.BigInt);
            param[1].Value = Convert.ToInt64(hdnCandidateID.Value);

            param[2] = new SqlParameter("@SrNo", System.Data.SqlDbType.Int);
            param[2].Value = Convert.ToInt32(hdnSrNo.Value);

            param[3] = new SqlParameter("@OrganizationName", System.Data.SqlDbType.VarChar, 100);
            param[3].Value = txtOrgName.Text;

            param[4] = new SqlParameter("@DesignationName", System.Data.SqlDbType.VarChar, 100);
            param[4].Value = txtDesigName.Text;

            param[5] = new SqlParameter("@CTCAmount", System.Data.SqlDbType.VarChar, 50);
            param[5].Value = txtCTCAmt.Text;

            param[6] = new SqlParameter("@FromDate", System.Data.SqlDbType.DateTime);
            param[6].Value = GeneralFunctions.DateFunctionDMY(txtFromDt.Text);

            param[7] = new SqlParameter("@ToDate", System.Data.SqlDbType.DateTime);
            param[7].Value = GeneralFunctions.DateFunctionDMY(txtToDt.Text);

            param[8] = new SqlParameter("@YearOfExperience", System.Data.SqlDbType.Decimal);
            param[8].Value = txtYears.Text;

            param[9] = new SqlParameter("@MonthOfExperience", System.Data.SqlDbType.Decimal);
            param[9].Value = txtMonths.Text;

            param[10] = new SqlParameter("@IsRefChecked", System.Data.SqlDbType.Bit);
            param[10].Value = chkIsRefChecked.Checked;

            param[11] = new SqlParameter("@ReferenceRemark", System.Data.SqlDbType.VarChar, 255);
            param[11].Value = txtRefRemark.Text;

            param[12] = new SqlParameter("@AttDoc1", System.Data.SqlDbType.VarChar, 200);
            if (hdnIsDeletedAttDoc1.Value == "True")
                param[12].Value = "";
            else
                param[12].Value = lnkAttach1.Text;

            param[13] = new SqlParameter("@AttDoc2", System.Data.SqlDbType.VarChar, 200);
            if (hdnIsDeletedAttDoc2.Value == "True")
                param[13].Value = "";
            else
                param[13].Value = lnkAttach2.Text;

            param[14] = new SqlParameter("@AttDoc3", System.Data.SqlDbType.VarChar, 200);
            if (hdnIsDeletedAttDoc3.Value == "True")
                param[14].Value = "";
            else
                param[14].Value = lnkAttach3.Text;

            param[15] = new SqlParameter("@AttDoc4", System.Data.SqlDbType.VarChar, 200);
            if (hdnIsDeletedAttDoc4.Value == "True")
                param[15].Value = "";
            else
                param[15].Value = lnkAttach4.Text;

            param[16] = new SqlParameter("@AttDoc5", System.Data.SqlDbType.VarChar, 200);
            if (hdnIsDeletedAttDoc5.Value == "True")
                param[16].Value = "";
            else
                param[16].Value = lnkAttach5.Text;

            param[17] = new SqlParameter("@mode", System.Data.SqlDbType.VarChar, 1);
            param[17].Value = "Q";

            int result = SpineCommon.DL.ProcessData("Recr_CanExpDetails", param);
            if (result == -1) { return; }
        }

        FillGrid();
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        int CompCode = Convert.ToInt32(Session["Comp_Code"].ToString());
        string UserCode = Session["UserCode"].ToString();
        string ProgId = "recr_canempl.aspx";

        CallFormRights = new UserRightsProvider();

        if (e.Item.Value == "Add New")
        {
            CallFormRights.GetRights(CompCode, UserCode, ProgId);
            if (CallFormRights.CanAdd == false) { this.Form.DefaultButton = this.btnSave.UniqueID; return; }

            MultiView1.ActiveViewIndex = 1;
            this.Form.DefaultButton = this.btnSave.UniqueID;

            int intCheck;
            string strqry = "select top 1 AddEditFlag from Recr_Candidate_Exp where CandidateID =" + Convert.ToInt64(hdnCandidateID.Value) + " and BranchCode=" + Convert.ToInt32(Session["BranchCode"]) + " order by SrNo desc";

            string[] Prm = { "SqlDataSource1" };
            System.Data.DataSet objds = null;
            objds = GeneralFunctions.FillDataSet(strqry, Prm, Session["BranchCode"].ToString());
            if (objds != null)
            {
                intCheck = Convert.ToInt32(objds.Tables[0].Rows.Count);

                if (intCheck > 0)
                {
                    if (Convert.ToInt32(((Label)gvExpDetails.Rows[0].FindControl("lblAddEditFlag")).Text) == 0)
                    { gvExpDetails.SelectedIndex = 0; }
                }
            }
            objds = null;

            FindMaxValue();

            txtOrgName.Focus();
            hdnAddEditFlag.Value = "0";
            txtFromDt.Text = "";
            txtToDt.Text = "";
            txtOrgName.Text = "";
            txtDesigName.Text = "";
            txtCTCAmt.Text = "";
            txtYears.Text = "";
            txtMonths.Text = "";

            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsFunction", "checkDate()", true);
        }

        if (e.Item.Value == "Delete")
        {
            CallFormRights.GetRights(CompCode, UserCode, ProgId);
            if (CallFormRights.CanDelete == false) { return; }

            SqlParameter[] param = new SqlParameter[4];

            param[0] = new SqlParameter("@BranchCode", System.Data.SqlDbType.Int);
            param[0].Value = Convert.ToInt32(Session["BranchCode"]);

            param[1] = new SqlParameter("@CandidateID", System.Data.SqlDbType.BigInt);
            param[1].Value = Convert.ToInt64(hdnCandidateID.Value);

            param[2] = new SqlParameter("@DeletedBy", System.Data.SqlDbType.BigInt);
            param[2].Value = Convert.ToInt64(Session["UserCode"]);

            param[3] = new SqlParameter("@mode", System.Data.SqlDbType.VarChar, 1);
            param[3].Value = "F";

            int result = SpineCommon.DL.ProcessData("Recr_CanExpDetails", param);
            if (result == -1) { return; }

            UpdateExpYear();
            FillGrid();
        }
    }

    public void UpdateExpYear()
    {
        SqlParameter[] param = new SqlParameter[2];

        param[0] = new SqlParameter("@BranchCode", System.Data.SqlDbType.Int);
        param[0].Value = Convert.ToInt32(Session["BranchCode"].ToString());

        param[1] = new SqlParameter("@CandidateID", System.Data.SqlDbType.BigInt);
        param[1].Value = Convert.ToInt64(hdnCandidateID.Value);

        int result = SpineCommon.DL.ProcessData("Recr_UpdateExpInCandidate", param);
        if (result == -1) { return; }
    }
    #endregion

    protected void hdnCandidateID_ValueChanged(object sender, EventArgs e)
    {
        SqlParameter[] param = new SqlParameter[3];

        param[0] = new SqlParameter("@BranchCode", System.Data.SqlDbType.Int);
        param[0].Value = Convert.ToInt32(Session["BranchCode"].ToString());

        param[1] = new SqlParameter("@CandidateID", System.Data.SqlDbType.BigInt);
        param[1].Value = Convert.ToInt64(hdnCandidateID.Value);

        param[2] = new SqlParameter("@mode", System.Data.SqlDbType.VarChar, 1);
        param[2].Value = "E";

        int result = SpineCommon.DL.ProcessData("Recr_UpdateExpMonthYear", param);
        if (result == -1) { return; }
    }

    protected void txtFromDt_TextChanged(object sender, EventArgs e)
    {
        MonthYearCalculation();
    }

    protected void txtToDt_TextChanged(object sender, EventArgs e)
    {
        MonthYearCalculation();
    }

    protected void MonthYearCalculation()
    {
        FillGrid();
        UpdateExpYear();

        hdnAddEditFlag.Value = "0";
        if (gvExpDetails.Rows.Count == 0)
        { gvExpDetails.SelectedIndex = 0; }
        else { gvExpDetails.SelectedIndex = SelectedRowIndex; }
    }
}
