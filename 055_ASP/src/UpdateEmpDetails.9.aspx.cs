/*
 * Lists pending, approved or rejected change requests for employee records and lets the user open
 * add or delete windows for them. Page_Load checks the session login values and, on the first
 * request only, fills the module and status lists; after that, every interaction is handled by a
 * postback handler. The module, status, search-text and refresh events each pick one of five
 * loader methods by the module's display text. Each loader builds a SQL string from the chosen
 * search column, the search text and the status, runs it for a row count, binds the same query to
 * GridView1, and updates the menus and messages. The menu handler reads the selected row of gvMain
 * and registers a window.open script for a follow-up page. State between postbacks lives in
 * control view state and in session keys such as Qry and gSNoMenu1.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UpdateEmpDetails : System.Web.UI.Page
{
    /// <summary>
    /// Result of the latest loader query. It is replaced on every load, so it carries nothing
    /// across postbacks.
    /// </summary>
    DataSet ds;
    /// <summary>
    /// Data access helper used for both ExecuteDataset and BindToGridView; each request gets a new
    /// page object and so a new helper.
    /// </summary>
    clsMyDataBase myDAL = new clsMyDataBase();
    /// <summary>
    /// SQL text of the latest loader query, also copied into Session["Qry"].
    /// </summary>
    string strSQL = null;
    /// <summary>
    /// Runs on every request, postbacks included. The session checks come first, so a request
    /// without a login never reaches the list setup.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Supplies a default title when none is stored, so the ToString call below cannot meet
        // null.
        if (Session["sAppTitle"] == null)
        {
            Session["sAppTitle"] = "SP-Spine HR Software";
        }

        Page.Title = Session["sAppTitle"].ToString();
        // A missing or empty user name stops the request with a message. Returning here skips the
        // first-load setup, so the drop-downs stay empty.
        if (Session["VarUName"] == null)
        {
            lblErrMsg.Text = "Not authorized to access this module!";
            return;
        }
        else if (Session["VarUName"].ToString() == "")
        {
            lblErrMsg.Text = "Not authorized to access this module!";
            return;
        }
        else if (Session["uRights"] == null)
        {
            // A logged-in user without any uRights entry gets a separate message and the same
            // early return.
            lblErrMsg.Text = "You do not have the required privilage to view this Page!";
            return;
        }


        // The lists are filled once. On postbacks their items come back from view state, and
        // running LoadModuleAll again would append a second set of status items, because it clears
        // only cboModule.
        if (!IsPostBack)
        {

            //  *** Feature Settings *** 

            Permission_Settings();

            // *** Value Settings ***

            ValueSettings();


        }

    }

    #region "Function"

    #region "Feature Settings"

    public void Permission_Settings()
    { 
    }

    #endregion
    #region "Value Settings"
    /// <summary>
    /// First-request setup; it delegates to LoadModuleAll.
    /// </summary>
    public void ValueSettings()
    {
        LoadModuleAll();
    }
    protected void LoadModuleAll()
    {
        cboModule.Items.Clear();

        cboModule.Items.Add(new ListItem("Bank Details"));
        cboModule.Items.Add(new ListItem("Basic"));
        cboModule.Items.Add(new ListItem("Benifits"));
        cboModule.Items.Add(new ListItem("Education Qualification"));
        // The field list stays disabled until a module handler fills it with that module's
        // columns.
        cboFields.Enabled = false;

        // The loaders compare these values: "N/A" drops the status condition, and any other value
        // becomes Status='value'. "Pending" must stay in the list, because the module handler
        // selects it by value.
        cboStatus.Items.Add(new ListItem("Approved"));
        cboStatus.Items.Add(new ListItem("Pending"));
        cboStatus.Items.Add(new ListItem("Rejected"));
        cboStatus.Items.Add(new ListItem("N/A"));

    }
    /// <summary>
    /// Loads the bank-detail change requests for the chosen column, search text and status into
    /// GridView1. The row count then sets the menus, the messages and whether cboStatus is enabled.
    /// </summary>
    protected void LloadBankDetailsInfo(string StrMode)
    {
        string str = "";
        // Builds the WHERE body. For example, field EmpName, text O'Neil and status Pending give
        // EmpName Like '%O''Neil%' AND Status='Pending'; doubling the quote keeps the text inside
        // the string literal. With status N/A only the LIKE part remains, and empty text gives
        // Like '%%', which matches every non-null value of that column.
        if (cboStatus.SelectedValue.ToString() == "N/A")
        {
            str = cboFields.SelectedValue.ToString() + " Like '%" + txtSearch.Text.Replace("'", "''") + "%' ";
        }
        else {
            str = cboFields.SelectedValue.ToString() + " Like '%" + txtSearch.Text.Replace("'", "''") + "%' AND Status='" + cboStatus.SelectedValue + "'";
        }
        ds = new DataSet();
        // The ORDER BY casts RequestSNo to integer so requests sort numerically, for example 9
        // before 10. Style 101 formats ApprovedDate as mm/dd/yyyy under the name EnteredDate.
        strSQL = "Select SNo, EmpID,EmpCode, EmpName,OldBankName, OldChkBk,OldAcNo,OldIFSC, NewBankName, NewChkBk,NewAcNo,NewIFSC,Status,ApprovedBy,RejectComments,Convert(varchar,ApprovedDate,101) As EnteredDate  from vu_EmpBankDetails_Audit where " + str + " Order By cast(RequestSNo as Integer)";
        ds = myDAL.ExecuteDataset(strSQL);
        // The row count decides whether the Add and Delete menus appear; both menus are hidden
        // when nothing matches.
        if (ds.Tables[0].Rows.Count > 0)

        {
            Menu1.Visible = true;
            // Keeps the first row's first column, SNo, in session. Because of the ORDER BY, this
            // is the request with the lowest RequestSNo.
            Session["gSNoMenu1"] = ds.Tables[0].Rows[0][0].ToString();
            Menu2.Visible = true;
        }
        else
        {
            Menu1.Visible = false;
            Menu2.Visible = false;
        }
        // The exact SQL text is kept in session under Qry and is overwritten by each load.
        Session["Qry"] = strSQL;
        // The same SQL runs a second time through BindToGridView on a throwaway grid, and only
        // that grid's DataSource is moved to GridView1 before binding.
        GridView grv = new GridView();
        myDAL.BindToGridView(grv, strSQL);
        // Caption example: module Bank Details and status Pending give "Bank Details Pending
        // Information".
        GridView1.Caption = cboModule.SelectedValue + " " + cboStatus.SelectedValue + " " + "Information";
        GridView1.DataSource = grv.DataSource;
        GridView1.DataBind();
        if (ds.Tables[0].Rows.Count > 0)
        {
            cboStatus.Enabled = true;
            lblMsg.Text = ds.Tables[0].Rows.Count + " " + "Items are Found!";
            lblErrMsg.Text = "";
        }
        else
        {
            // With no rows, cboStatus is disabled. It stays disabled until a later load, started
            // by a module change, a search or a refresh, finds rows.
            cboStatus.Enabled = false;
            lblMsg.Text = "No item found!";
            lblErrMsg.Text = "";
        }
        // Empties the DataSet's tables after the count has been read; GridView1 was bound from the
        // other grid's data source beforehand.
        ds.Clear();
    }
    /// <summary>
    /// Same flow as LloadBankDetailsInfo, run against the basic-details audit view; this loader
    /// also hides GridView1's third column.
    /// </summary>
    protected void LloadBasicInfo(string StrMode)
    {

        string str = "";
        if (cboStatus.SelectedValue.ToString() == "N/A")
        {
            str = cboFields.SelectedValue.ToString() + " Like '%" + txtSearch.Text.Replace("'", "''") + "%' ";
        }
        else
        {
            str = cboFields.SelectedValue.ToString() + " Like '%" + txtSearch.Text.Replace("'", "''") + "%' AND Status='" + cboStatus.SelectedValue + "'";
        }
        ds = new DataSet();
        // Marital and blood-group date columns use style 110, mm-dd-yyyy, cut to 10 characters,
        // while ApprovedDate still uses style 101.
        strSQL = "Select SNo, EmpID,EmpCode, EmpName,OldMaritalStatus, OldBloodGroup,Convert(nvarchar(10),OldWAdate,110) AS OldWAdate,Convert(nvarchar(10),OldWHdate,110) As OldWHdate, NewMaritalStatus, NewBloodGroup,Convert(nvarchar(10),NewWAdate,110) AS NewWAdate,Convert(nvarchar(10),NewWHdate,110) As NewWHdate,Status,ApprovedBy,RejectComments,Convert(varchar,ApprovedDate,101) As EnteredDate from  vu_EmpBasic_Audit where " + str + " Order By cast(RequestSNo as Integer)";
        ds = myDAL.ExecuteDataset(strSQL);
        if (ds.Tables[0].Rows.Count > 0)
        {
            Menu1.Visible = true;
            Session["gSNoMenu1"] = ds.Tables[0].Rows[0][0].ToString();
            Menu2.Visible = true;
        }
        else
        {
            Menu1.Visible = false;
            Menu2.Visible = false;
        }
        Session["Qry"] = strSQL;
        GridView grv = new GridView();
        myDAL.BindToGridView(grv, strSQL);
        GridView1.Caption = cboModule.SelectedValue + " " + cboStatus.SelectedValue + " " + "Information";
        GridView1.DataSource = grv.DataSource;
        GridView1.DataBind();
        if (ds.Tables[0].Rows.Count > 0)
        {
            cboStatus.Enabled = true;
            GridView1.Columns[2].Visible = false;
            lblMsg.Text = ds.Tables[0].Rows.Count + " " + "Items are Found!";
            lblErrMsg.Text = "";
        }
        else
        {
            GridView1.Columns[2].Visible = false;
            cboStatus.Enabled = false;
            lblMsg.Text = "No item found!";
            lblErrMsg.Text = "";
        }
    }
    /// <summary>
    /// Benefits version of the same flow; it also hides the third declared grid column.
    /// </summary>
    protected void LloadBenifitsInfo(string StrMode)
    {
        string str = "";
        if (cboStatus.SelectedValue.ToString() == "N/A")
        {
            str = cboFields.SelectedValue.ToString() + " Like '%" + txtSearch.Text.Replace("'", "''") + "%' ";
        }
        else
        {
            str = cboFields.SelectedValue.ToString() + " Like '%" + txtSearch.Text.Replace("'", "''") + "%' AND Status='" + cboStatus.SelectedValue + "'";
        }
        ds = new DataSet();
        strSQL = "Select SNo, EmpID,EmpCode, EmpName,OldApplyPF,OldPFCode, OldESINo,OldEpsNo,OldUANNo,OldSBAcNo,OldSBBnkAcNo, NewApplyPF, NewPFCode,NewESINo,NewEpsNo,NewUANNo, NewSBAcNo,NewSBBnkAcNo,Status,ApprovedBy,RejectComments,Convert(varchar,ApprovedDate,101) As EnteredDate from vu_EmpBenifits_Audit where " + str + " Order By cast(RequestSNo as Integer)";
        ds = myDAL.ExecuteDataset(strSQL);
        if (ds.Tables[0].Rows.Count > 0)
        {
            Menu1.Visible = true;
            Session["gSNoMenu1"] = ds.Tables[0].Rows[0][0].ToString();
            Menu2.Visible = true;
        }
        else
        {
            Menu1.Visible = false;
            Menu2.Visible = false;
        }
        Session["Qry"] = strSQL;
        GridView grv = new GridView();
        myDAL.BindToGridView(grv, strSQL);
        GridView1.Caption = cboModule.SelectedValue + " " + cboStatus.SelectedValue + " " + "Information";
        GridView1.DataSource = grv.DataSource;
        GridView1.DataBind();
        if (ds.Tables[0].Rows.Count > 0)
        {
            cboStatus.Enabled = true;
            GridView1.Columns[2].Visible = false;
            lblMsg.Text = ds.Tables[0].Rows.Count + " " + "Items are Found!";
            lblErrMsg.Text = "";
        }
        else
        {
            GridView1.Columns[2].Visible = false;
            cboStatus.Enabled = false;
            lblMsg.Text = "No item found!";
            lblErrMsg.Text = "";
        }
    }
    /// <summary>
    /// Car allocation version. It joins the old-values view a to the new-values view b on b.SNo =
    /// a.RequestSNo, and it also toggles the note div according to the row count.
    /// </summary>
    protected void LloadCarAllInfo(string StrMode)
    {

        string str = "";
        if (cboStatus.SelectedValue.ToString() == "N/A")
        {
            str = cboFields.SelectedValue.ToString() + " Like '%" + txtSearch.Text.Replace("'", "''") + "%' ";
        }
        else
        {
            str = cboFields.SelectedValue.ToString() + " Like '%" + txtSearch.Text.Replace("'", "''") + "%' AND Status='" + cboStatus.SelectedValue + "'";
        }
        ds = new DataSet();
        // The "b." prefix qualifies only the first token of the WHERE body, the search column.
        // Each of the three subqueries returns one rate value for the row's CarEntitleSPGID and
        // Divcode, and Top 1 keeps a single value when several rows match.
        strSQL = "Select a.SNo,a.EmpID, a.EmpCode, a.EmpName, a.RequestSNo, a.NoofLicense,a.VehicleType,a.Brand, a.Model,a.VehicleRegisMonthYear,a.FuelType,a.CarAvailMonth, a.CarWithdrawnMonth, a.PetrolReiImburEligibility, a.MaxEligiblePetrolPerMonth, a.DriHireReiImburEligibility,a.MaxEligibleDriHireAmtPerMonth, a.DriHireDays, a.PetrolMonthlyPayFixedValOrPerKm,(Select Top 1 RateVAlue From tat_SpecialAllowMappingDet where Module='CARALLOCATION' and MapID=a.CarEntitleSPGID and SPCode='CAR0002' and Divcode=a.Divcode) AS Petrol,a.DriHireMonthlyPayFixedValOrPerKm,(Select top 1 RateVAlue From tat_SpecialAllowMappingDet where Module='CARALLOCATION' and MapID=a.CarEntitleSPGID and SPCode='CAR0003' and Divcode=a.Divcode) AS DriHire,'' OldToll, a.TollMonthlyPayFixedValOrPerKm,(Select top 1 RateVAlue From tat_SpecialAllowMappingDet where Module='CARALLOCATION' and MapID=a.CarEntitleSPGID and SPCode='CAR0004' and Divcode=a.Divcode) As Toll, a.ImmediateBoss OldReportTo,a.STAffect,a.IsEligible, b.NoofLicense,b.EmpID,b.VehicleType As NewVehicleType,b.Brand As NewBrand,b.Model As NewModel, b.VehicleRegisMonthYear As NewRegYear,b.FuelType As NewFuelType,b.CarAvailMonth As NewCarAvailMonth, b.CarWithdrawnMonth as  NewCarWithdwanMonth, b.PetrolReiImburEligibility As NewPetrolAlw, b.MaxEligiblePetrolPerMonth As NewMaxPetrol, b.DriHireReiImburEligibility As NewDriHireEligible, b.MaxEligibleDriHireAmtPerMonth as NewMaxDriHire, b.DriHireDays as NewDriHireDays, b.PetrolMonthlyPayFixedValOrPerKm As NewPetrol, b.DriHireMonthlyPayFixedValOrPerKm As NewDrihire, b.TollMonthlyPayFixedValOrPerKm As NewToll,b.ImmediateBoss NewReportTo,1 As NewStaffnAffect,1 As NewIsEligible,b.Status,b.ApprovedBy,b.RejectComments,Convert(varchar,a.ApprovedDate,101) As EnteredDate from vu_EmpAllocatedCar_Audit a Inner Join vu_EmpAllocatedCarAudit_New b ON b.SNo=a.RequestSNo where  b." + str + " Order By Cast(a.RequestSNo as integer)";
        ds = myDAL.ExecuteDataset(strSQL);
        if (ds.Tables[0].Rows.Count > 0)
        {
            Menu1.Visible = true;
            Session["gSNoMenu1"] = ds.Tables[0].Rows[0][0].ToString();
            Menu2.Visible = true;
            // divNote is toggled only in this loader; the other loaders leave its visibility
            // unchanged.
            divNote.Visible = true;
        }
        else
        {
            Menu1.Visible = false;
            Menu2.Visible = false;
            divNote.Visible = false;
        }
        Session["Qry"] = strSQL;
        GridView grv = new GridView();
        myDAL.BindToGridView(grv, strSQL);
        GridView1.Caption = cboModule.SelectedValue + " " + cboStatus.SelectedValue + " " + "Information";
        GridView1.DataSource = grv.DataSource;
        GridView1.DataBind();
        if (ds.Tables[0].Rows.Count > 0)
        {
            cboStatus.Enabled = true;
            GridView1.Columns[2].Visible = false;
            lblMsg.Text = ds.Tables[0].Rows.Count + " " + "Items are Found!";
            lblErrMsg.Text = "";
        }
        else
        {
            GridView1.Columns[2].Visible = false;
            cboStatus.Enabled = false;
            lblMsg.Text = "No item found!";
            lblErrMsg.Text = "";
        }
    }
    /// <summary>
    /// Qualification version. Like the bank loader, it hides no grid column and clears the DataSet
    /// at the end.
    /// </summary>
    protected void LloadEduInfo(string StrMode)
    {
        string str = "";
        if (cboStatus.SelectedValue.ToString() == "N/A")
        {
            str = cboFields.SelectedValue.ToString() + " Like '%" + txtSearch.Text.Replace("'", "''") + "%' ";
        }
        else
        {
            str = cboFields.SelectedValue.ToString() + " Like '%" + txtSearch.Text.Replace("'", "''") + "%' AND Status='" + cboStatus.SelectedValue + "'";
        }
        ds = new DataSet();
        strSQL = "Select SNo, EmpID,EmpCode, EmpName, OldCourse,OldBlank,OldYear, NewCourse,NewBlank,NewYear,Status, ApprovedBy, RejectComments,Convert(varchar,ApprovedDate,101) As EnteredDate from vu_EmpQualification_Audit where " + str + " Order By cast(RequestSNo as Integer)";
        ds = myDAL.ExecuteDataset(strSQL);
        if (ds.Tables[0].Rows.Count > 0)
        {
            Menu1.Visible = true;
            Session["gSNoMenu1"] = ds.Tables[0].Rows[0][0].ToString();
            Menu2.Visible = true;
        }
        else
        {
            Menu1.Visible = false;
            Menu2.Visible = false;
        }
        Session["Qry"] = strSQL;
        GridView grv = new GridView();
        myDAL.BindToGridView(grv, strSQL);
        GridView1.Caption = cboModule.SelectedValue + " " + cboStatus.SelectedValue + " " + "Information";
        GridView1.DataSource = grv.DataSource;
        GridView1.DataBind();
        if (ds.Tables[0].Rows.Count > 0)
        {
            cboStatus.Enabled = true;
            lblMsg.Text = ds.Tables[0].Rows.Count + " " + "Items are Found!";
            lblErrMsg.Text = "";
        }
        else
        {
            cboStatus.Enabled = false;
            lblMsg.Text = "No item found!";
            lblErrMsg.Text = "";
        }
        ds.Clear();
    }

    #endregion

    #endregion

    /// <summary>
    /// Runs after the user picks a module. It resets the status to Pending, rebuilds cboFields with
    /// the columns that can be searched for that module, then loads the grid. Each field item's
    /// text is used directly as a SQL column name, so it must exist in that module's view.
    /// </summary>
    protected void cboModule_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboModule.SelectedItem.Text == "N/A")
        {
            lblErrMsg.Text = "Please select a module from the list";
            return;
        }
        // Setting SelectedValue needs "Pending" among the cboStatus items, or ASP.NET throws;
        // LoadModuleAll puts it there.
        cboStatus.SelectedValue = "Pending";
        if (cboModule.SelectedItem.Text == "Basic")
        {
            cboFields.Enabled = true;
            // Clearing before adding stops the list from growing on every module change, and it
            // leaves EmpCode, the first item, as the selected search column.
            cboFields.Items.Clear();
            cboFields.Items.Add(new ListItem("EmpCode"));
            cboFields.Items.Add(new ListItem("EmpName"));
            cboFields.Items.Add(new ListItem("OldMaritalStatus"));
            cboFields.Items.Add(new ListItem("NewMaritalStatus"));
            cboFields.Items.Add(new ListItem("OldBloodGroup"));
            cboFields.Items.Add(new ListItem("NewBloodGroup"));


            LloadBasicInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Bank Details")
        {
            cboFields.Enabled = true;
            cboFields.Items.Clear();
            cboFields.Items.Add(new ListItem("EmpCode"));
            cboFields.Items.Add(new ListItem("EmpName"));
            cboFields.Items.Add(new ListItem("OldBankName"));
            cboFields.Items.Add(new ListItem("OldChkBk"));
            cboFields.Items.Add(new ListItem("OldAcNo"));
            cboFields.Items.Add(new ListItem("OldIFSC"));
            cboFields.Items.Add(new ListItem("NewBankName"));
            cboFields.Items.Add(new ListItem("NewChkBk"));
            cboFields.Items.Add(new ListItem("NewAcNo"));
            cboFields.Items.Add(new ListItem("NewIFSC"));

            LloadBankDetailsInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Benifits")
        {
            cboFields.Enabled = true;
            cboFields.Items.Clear();
            cboFields.Items.Add(new ListItem("EmpCode"));
            cboFields.Items.Add(new ListItem("EmpName"));
            cboFields.Items.Add(new ListItem("OldApplyPF"));
            cboFields.Items.Add(new ListItem("NewApplyPF"));
            cboFields.Items.Add(new ListItem("OldPFCode"));
            cboFields.Items.Add(new ListItem("NewPFCode"));
            cboFields.Items.Add(new ListItem("OldESINo"));
            cboFields.Items.Add(new ListItem("NewESINo"));
            cboFields.Items.Add(new ListItem("OldEpsNo"));
            cboFields.Items.Add(new ListItem("NewEpsNo"));
            cboFields.Items.Add(new ListItem("OldUANNo"));
            cboFields.Items.Add(new ListItem("NewUANNo"));
            cboFields.Items.Add(new ListItem("OldSBAcNo"));
            cboFields.Items.Add(new ListItem("NewSBAcNo"));
            cboFields.Items.Add(new ListItem("OldSBBnkAcNo"));
            cboFields.Items.Add(new ListItem("NewSBBnkAcNo"));

            LloadBenifitsInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Car Allocation")
        {
            cboFields.Enabled = true;
            cboFields.Items.Clear();
            cboFields.Items.Add(new ListItem("EmpCode"));
            cboFields.Items.Add(new ListItem("EmpName"));
            cboFields.Items.Add(new ListItem("VehicleType"));
            cboFields.Items.Add(new ListItem("Brand"));
            cboFields.Items.Add(new ListItem("Model"));
            cboFields.Items.Add(new ListItem("VehicleRegisMonthYear"));
            cboFields.Items.Add(new ListItem("FuelType"));
            cboFields.Items.Add(new ListItem("CarAvailMonth"));
            cboFields.Items.Add(new ListItem("CarWithdrawnMonth"));
            cboFields.Items.Add(new ListItem("NewVehicleType"));
            cboFields.Items.Add(new ListItem("NewBrand"));
            cboFields.Items.Add(new ListItem("NewModel"));
            cboFields.Items.Add(new ListItem("NewRegYear"));
            cboFields.Items.Add(new ListItem("NewFuelType"));
            cboFields.Items.Add(new ListItem("NewCarAvailMonth"));
            cboFields.Items.Add(new ListItem("NewCarWithdwanMonth"));
            LloadCarAllInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Education Qualification")
        {
            cboFields.Enabled = true;
            cboFields.Items.Clear();
            cboFields.Items.Add(new ListItem("EmpCode"));
            cboFields.Items.Add(new ListItem("EmpName"));
            cboFields.Items.Add(new ListItem("OldCourse"));
            cboFields.Items.Add(new ListItem("NewCourse"));
            cboFields.Items.Add(new ListItem("OldBlank"));
            cboFields.Items.Add(new ListItem("NewBlank"));
            cboFields.Items.Add(new ListItem("OldYear"));
            cboFields.Items.Add(new ListItem("NewYear"));
            LloadEduInfo("All");
        }
    }
    /// <summary>
    /// Reloads after a status change. It rebuilds cboFields the same way the module handler does,
    /// which resets the search column to EmpCode, but keeps the status the user chose. The Bank
    /// Details and Car Allocation lists here pair old and new columns, so their order differs from
    /// the module handler's.
    /// </summary>
    protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboModule.SelectedItem.Text == "Basic")
        {
            cboFields.Enabled = true;
            cboFields.Items.Clear();
            cboFields.Items.Add(new ListItem("EmpCode"));
            cboFields.Items.Add(new ListItem("EmpName"));
            cboFields.Items.Add(new ListItem("OldMaritalStatus"));
            cboFields.Items.Add(new ListItem("NewMaritalStatus"));
            cboFields.Items.Add(new ListItem("OldBloodGroup"));
            cboFields.Items.Add(new ListItem("NewBloodGroup"));
            LloadBasicInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Bank Details")
        {
            cboFields.Enabled = true;
            cboFields.Items.Clear();
            cboFields.Items.Add(new ListItem("EmpCode"));
            cboFields.Items.Add(new ListItem("EmpName"));
            cboFields.Items.Add(new ListItem("OldBankName"));
            cboFields.Items.Add(new ListItem("NewBankName"));
            cboFields.Items.Add(new ListItem("OldChkBk"));
            cboFields.Items.Add(new ListItem("NewChkBk"));
            cboFields.Items.Add(new ListItem("OldAcNo"));
            cboFields.Items.Add(new ListItem("NewAcNo"));
            cboFields.Items.Add(new ListItem("OldIFSC"));
            cboFields.Items.Add(new ListItem("NewIFSC"));
            LloadBankDetailsInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Benifits")
        {
            cboFields.Enabled = true;
            cboFields.Items.Clear();
            cboFields.Items.Add(new ListItem("EmpCode"));
            cboFields.Items.Add(new ListItem("EmpName"));
            cboFields.Items.Add(new ListItem("OldApplyPF"));
            cboFields.Items.Add(new ListItem("NewApplyPF"));
            cboFields.Items.Add(new ListItem("OldPFCode"));
            cboFields.Items.Add(new ListItem("NewPFCode"));
            cboFields.Items.Add(new ListItem("OldESINo"));
            cboFields.Items.Add(new ListItem("NewESINo"));
            cboFields.Items.Add(new ListItem("OldEpsNo"));
            cboFields.Items.Add(new ListItem("NewEpsNo"));
            cboFields.Items.Add(new ListItem("OldUANNo"));
            cboFields.Items.Add(new ListItem("NewUANNo"));
            cboFields.Items.Add(new ListItem("OldSBAcNo"));
            cboFields.Items.Add(new ListItem("NewSBAcNo"));
            cboFields.Items.Add(new ListItem("OldSBBnkAcNo"));
            cboFields.Items.Add(new ListItem("NewSBBnkAcNo"));
            LloadBenifitsInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Car Allocation")
        {
            cboFields.Enabled = true;
            cboFields.Items.Clear();
            cboFields.Items.Add(new ListItem("EmpCode"));
            cboFields.Items.Add(new ListItem("EmpName"));
            cboFields.Items.Add(new ListItem("VehicleType"));
            cboFields.Items.Add(new ListItem("NewVehicleType"));
            cboFields.Items.Add(new ListItem("Brand"));
            cboFields.Items.Add(new ListItem("NewBrand"));
            cboFields.Items.Add(new ListItem("Model"));
            cboFields.Items.Add(new ListItem("NewModel"));
            cboFields.Items.Add(new ListItem("VehicleRegisMonthYear"));
            cboFields.Items.Add(new ListItem("NewRegYear"));
            cboFields.Items.Add(new ListItem("FuelType"));
            cboFields.Items.Add(new ListItem("NewFuelType"));
            cboFields.Items.Add(new ListItem("CarAvailMonth"));
            cboFields.Items.Add(new ListItem("NewCarAvailMonth"));
            cboFields.Items.Add(new ListItem("CarWithdrawnMonth"));
            cboFields.Items.Add(new ListItem("NewCarWithdwanMonth"));
            LloadCarAllInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Education Qualification")
        {
            cboFields.Enabled = true;
            cboFields.Items.Clear();
            cboFields.Items.Add(new ListItem("EmpCode"));
            cboFields.Items.Add(new ListItem("EmpName"));
            cboFields.Items.Add(new ListItem("OldCourse"));
            cboFields.Items.Add(new ListItem("NewCourse"));
            cboFields.Items.Add(new ListItem("OldBlank"));
            cboFields.Items.Add(new ListItem("NewBlank"));
            cboFields.Items.Add(new ListItem("OldYear"));
            cboFields.Items.Add(new ListItem("NewYear"));
            LloadEduInfo("All");
        }
    }
    /// <summary>
    /// Reloads the current module when the search text changes, keeping the chosen column and
    /// status; module text that matches no branch does nothing.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {


        if (cboModule.SelectedItem.Text == "Basic")
        {

            LloadBasicInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Bank Details")
        {

            LloadBankDetailsInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Benifits")
        {

            LloadBenifitsInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Car Allocation")
        {

            LloadCarAllInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Education Qualification")
        {

            LloadEduInfo("All");
        }
    }
    /// <summary>
    /// Refresh button: same dispatch as the text change, so it reruns the current filter on demand.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        if (cboModule.SelectedItem.Text == "Basic")
        {
            LloadBasicInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Bank Details")
        {
            LloadBankDetailsInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Benifits")
        {
            LloadBenifitsInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Car Allocation")
        {
            LloadCarAllInfo("All");
        }
        else if (cboModule.SelectedItem.Text == "Education Qualification")
        {
            LloadEduInfo("All");
        }

    }
    /// <summary>
    /// Reloads when the search column changes, but only when search text is present.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Empty text shows a prompt in lblMsg and skips the query, leaving the previous grid in
        // place.
        if (txtSearch.Text == "")
        {
            lblMsg.Text = "Enter Search Item";
            lblErrMsg.Text = "";
            return;
        }
        if (cboModule.SelectedItem.Text == "Basic")
        {
            LloadBasicInfo("Item");
        }
        else if (cboModule.SelectedItem.Text == "Bank Details")
        {
            LloadBankDetailsInfo("Item");
        }
        else if (cboModule.SelectedItem.Text == "Benifits")
        {
            LloadBenifitsInfo("Item");
        }
        else if (cboModule.SelectedItem.Text == "Car Allocation")
        {
            LloadCarAllInfo("Item");
        }
        else if (cboModule.SelectedItem.Text == "Education Qualification")
        {
            LloadEduInfo("Item");
        }
    }

    /// <summary>
    /// Handles clicks from both menus. The item Value, leading space included, picks add or delete,
    /// and the module text picks the target page. Either path takes the first cell text of gvMain's
    /// selected row and registers a script that opens a popup when the response reaches the
    /// browser.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        int intindex;
        if (e.Item.Value == " Add Request")
        {
            // Only the add path stores this return path in session before opening the form.
            Session["ReportBackPath"] = "~/UpdateEmpDetails.aspx";
            if (cboModule.SelectedItem.Text == "Basic")
            {
                // gvMain must have a selected row: SelectedIndex is -1 otherwise, and Rows[-1]
                // throws.
                intindex = gvMain.SelectedIndex;
                // Example: a selected row whose first cell reads E001 yields
                // window.open('fmupdateEmpdetailsBasic.aspx?EMPCODE=E001', ...) in a window named
                // mywindow1, so later clicks reuse that popup; the window sizes differ per module.
                string message = "window.open('fmupdateEmpdetailsBasic.aspx?EMPCODE=" + gvMain.Rows[intindex].Cells[0].Text + "','mywindow1','location=1,status=1,scrollbars=1,width=700,height=400,resizable=yes');";
                // Every branch registers under the key "alert" with this page's type, and the true
                // argument wraps the code in script tags.
                ScriptManager.RegisterStartupScript(this, GetType(), "alert", message, true);
            }
            else if (cboModule.SelectedItem.Text == "Bank Details")

            {
                intindex = gvMain.SelectedIndex;
                string message = "window.open('fmupdateEmpdetailsBank.aspx?EMPCODE=" + gvMain.Rows[intindex].Cells[0].Text + "','mywindow1','location=1,status=1,scrollbars=1,width=700,height=500,resizable=yes');";
                ScriptManager.RegisterStartupScript(this, GetType(), "alert", message, true);
            }
            else if (cboModule.SelectedItem.Text == "Benifits")
            {
                intindex = gvMain.SelectedIndex;
                string message = "window.open('fmupdateEmpdetailsBenifits.aspx?EMPCODE=" + gvMain.Rows[intindex].Cells[0].Text + "','mywindow1','location=1,status=1,scrollbars=1,width=680,height=500,resizable=yes');";
                ScriptManager.RegisterStartupScript(this, GetType(), "alert", message, true);
            }
            else if (cboModule.SelectedItem.Text == "Car Allocation")
            {
                intindex = gvMain.SelectedIndex;
                string message = "window.open('fmupdateEmpdetailsCarAllocation.aspx?EMPCODE=" + gvMain.Rows[intindex].Cells[0].Text + "','mywindow1','location=1,status=1,scrollbars=1,width=680,height=500,resizable=yes');";
                ScriptManager.RegisterStartupScript(this, GetType(), "alert", message, true);
            }
            else if (cboModule.SelectedItem.Text == "Education Qualification")
            {
                intindex = gvMain.SelectedIndex;
                string message = "window.open('fmupdateEmpQualification.aspx?EMPCODE=" + gvMain.Rows[intindex].Cells[0].Text + "','mywindow1','location=1,status=1,scrollbars=1,width=680,height=500,resizable=yes');";
                ScriptManager.RegisterStartupScript(this, GetType(), "alert", message, true);
            }
        }
        else if (e.Item.Value == " Delete Request")
        {
            if (cboModule.SelectedItem.Text == "Basic")
            {
                intindex = gvMain.SelectedIndex;
                // The delete page receives the same first-cell text as SNO, plus a module name and
                // an update name. Each branch supplies its own pair, for example
                // Module=Bank&UpdName=UpdateBank for bank details.
                string message = "window.open('DelEmpUpdateRequest.aspx?SNO=" + gvMain.Rows[intindex].Cells[0].Text + "&Module=Basic" + "&UpdName=UpdateBasic','mywindow1','location=1,status=1,scrollbars=1,width=680,height=500,resizable=yes');";
                ScriptManager.RegisterStartupScript(this, GetType(), "alert", message, true);
            }
            else if (cboModule.SelectedItem.Text == "Bank Details")

            {
                intindex = gvMain.SelectedIndex;
                string message = "window.open('DelEmpUpdateRequest.aspx?SNO=" + gvMain.Rows[intindex].Cells[0].Text + "&Module=Bank" + "&UpdName=UpdateBank','mywindow1','location=1,status=1,scrollbars=1,width=680,height=500,resizable=yes');";
                ScriptManager.RegisterStartupScript(this, GetType(), "alert", message, true);
            }
            else if (cboModule.SelectedItem.Text == "Benifits")
            {
                intindex = gvMain.SelectedIndex;
                string message = "window.open('DelEmpUpdateRequest.aspx?SNO=" + gvMain.Rows[intindex].Cells[0].Text + "&Module=Benifits" + "&UpdName=UpdateBenifits','mywindow1','location=1,status=1,scrollbars=1,width=680,height=500,resizable=yes');";
                ScriptManager.RegisterStartupScript(this, GetType(), "alert", message, true);
            }
            else if (cboModule.SelectedItem.Text == "Car Allocation")
            {
                intindex = gvMain.SelectedIndex;
                string message = "window.open('DelEmpUpdateRequest.aspx?SNO=" + gvMain.Rows[intindex].Cells[0].Text + "&Module=Car Allocation" + "&UpdName=UpdateCAR','mywindow1','location=1,status=1,scrollbars=1,width=680,height=500,resizable=yes');";
                ScriptManager.RegisterStartupScript(this, GetType(), "alert", message, true);
            }
            else if (cboModule.SelectedItem.Text == "Education Qualification")
            {
                intindex = gvMain.SelectedIndex;
                string message = "window.open('DelEmpUpdateRequest.aspx?SNO=" + gvMain.Rows[intindex].Cells[0].Text + "&Module=Qualification" + "&UpdName=UpdateQualification','mywindow1','location=1,status=1,scrollbars=1,width=680,height=500,resizable=yes');";
                ScriptManager.RegisterStartupScript(this, GetType(), "alert", message, true);
            }
        }
    }
}
