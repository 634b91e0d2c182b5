/*
 * Manages an employee's provident-fund nominee list: it loads numeric constants from session
 * state, binds the nominees to GridNomineeEdit, and moves the row being edited into the
 * pnlNomineeEdit form. RowUpdating and btnSave_Click then write through one shared PayMasterUpload
 * instance. After an insert, btnSave_Click adjusts the percentages of the other nominees of the
 * same type when the first row's total is not 100. The Aadhaar handlers find the nominee by name,
 * relationship and date, switch the row between Save and Edit, and check the number before it is
 * stored. setValue must run on every request before any handler uses the constants.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SPay;
using ESS.UCLabel;
using VS.BusinessComponent;
using System.Xml.Serialization;
using VS.DataAccessObjects;
using AjaxControlToolkit;
using ESS.PayDetails;


public partial class UpdateEmpDetails : System.Web.UI.Page
{
    /// <summary>
    /// Filled from session by setValue on every request; page fields are not kept between
    /// postbacks, so these hold 0 until setValue runs.
    /// </summary>
    int COUNTRY_INDIA;
    int BANK_BANK;
    int BANK_ADMIN;
    int STATUS_FILLED;
    int BANK_PFN;
    int BANK_RESIGN;
    int INITIATED_BY_EMPLOYEE;

    string strEmpId;
    string strEmpName;

    /// <summary>
    /// One data object serves every handler in a request; GridNomineeEdit_RowUpdating closes it in
    /// its finally block, so later calls in that request reuse a closed object.
    /// </summary>
    PayMasterUpload objData = new PayMasterUpload();

    /// <summary>
    /// Runs setValue before the postback check so event handlers that run after Page_Load on a
    /// postback also see the constants; the binding below happens only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        setValue();

        // On postback the grid, dropdowns and labels are restored from view state, so rebinding
        // here would overwrite the user's input.
        if (Page.IsPostBack)
            return;

        // When the first query value is that path, positions 2, 3 and 1 are passed to
        // GetInitiatedByDetails and the browser is sent back; Response.Redirect(url) ends the
        // response, so nothing below runs in that case.
        if (Request.QueryString.Count > 0)
        {
            if ((Request.QueryString[0] == "Forms/timeoffice/UpdatedStatus.aspx"))
            {
                UpdatedStatusDetails updatestatus = new UpdatedStatusDetails();
                updatestatus.GetInitiatedByDetails(Request.QueryString[2], Request.QueryString[3], Request.QueryString[1]);
                Response.Redirect(Request.QueryString[0]);
            }
        }


        lblmessage.Visible = false;
        BindCountry();
        InitialiseForm();

        try
        {
            BindDefaults();

            // The two tests together mean exactly one query parameter; its value is used as the
            // employee number, otherwise the session EmpNo is used. An empty filter lists all of
            // that employee's nominees.
            if (Request.QueryString.Count > 0 && Request.QueryString.Count == 1) //from admin.miscellaneous menu
            {
                BindTabularPfNominee(Request.QueryString[0], "");
            }
            else
                BindTabularPfNominee(Session["EmpNo"].ToString(), "");
        }
        catch (Exception ex)
        {
            // Any binding failure, including a missing session EmpNo turning into a
            // NullReferenceException, is shown as its raw message instead of failing the page.
            lblMsg.Visible = true;
            lblMsg.Text = ex.Message;
        }
    }

    /// <summary>
    /// Each key must exist and hold an integer: a missing key throws NullReferenceException at
    /// ToString and non-numeric text throws FormatException, which stops the whole request because
    /// Page_Load calls this outside its try.
    /// </summary>
    private void setValue()
    {
        COUNTRY_INDIA = int.Parse(Session["INDIACODE"].ToString());
        BANK_BANK = int.Parse(Session["BANK_BANK"].ToString());
        BANK_ADMIN = int.Parse(Session["ADMIN_PFN"].ToString());
        STATUS_FILLED = int.Parse(Session["FILLED_BY_USER"].ToString());
        BANK_PFN = int.Parse(Session["BANK_PFN"].ToString());
        INITIATED_BY_EMPLOYEE = int.Parse(Session["INITIATED_BY_EMPLOYEE"].ToString());
    }

    #region Bind Fixed Data Type

    /// <summary>
    /// Fills drpPFNCountry through the Bank helper; it runs before BindDefaults and the grid
    /// binding on first load.
    /// </summary>
    private void BindCountry()
    {
        Bank objBank = new Bank();
        objBank.BindCountry(drpPFNCountry);
    }

    #endregion

    #region    Initialise PayMaster

    /// <summary>
    /// Only clears lblMsg; lblmessage visibility is handled separately in Page_Load.
    /// </summary>
    private void InitialiseForm()
    {
        lblMsg.Text = "";
    }

    #endregion

    #region    lbkadd - Click

    protected void lbkAdd_Click(object sender, System.EventArgs e)
    {
    }

    #endregion


    #region    Edit Template

    /// <summary>
    /// Reads the edited row's template controls and turns the type and subtype text into their sno
    /// keys. It then updates the existing nominee or inserts a new one, depending on the marker in
    /// lblsno1.
    /// </summary>
    protected void GridNomineeEdit_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        lblmessage.Visible = false;
        DataSet oReader;
        try
        {
            GridViewRow row = GridNomineeEdit.Rows[e.RowIndex];
            Label lblsno1 = (Label)(row.FindControl("lblsno1"));
            Label lblCountryCode = (Label)(row.FindControl("lblCountryCode"));
            Label lblSNo = (Label)(row.FindControl("lblSNo"));
            Label lblnomineetype = (Label)(row.FindControl("lblnomineetype"));
            Label lblsubtype = (Label)(row.FindControl("lblsubtype"));
            TextBox txtIncPercent = (TextBox)(row.FindControl("txtPFNIncPercent"));
            TextBox txtName = (TextBox)(row.FindControl("txtPFNName"));
            TextBox txtRelation = (TextBox)(row.FindControl("txtPFNRelation"));
            TextBox txtDate = (TextBox)(row.FindControl("txtPFNDate"));
            TextBox txtBranch = (TextBox)(row.FindControl("txtPFNBranch"));
            TextBox txtAcNo = (TextBox)(row.FindControl("txtPFNAcNo"));
            TextBox txtPFAcNo = (TextBox)(row.FindControl("txtPFNPFAcNo"));
            DataSet oDsType;
            // Both sides are upper-cased so the match ignores case; quotes are doubled. Rows[0]
            // throws when no type matches, and the catch below shows that message.
            oDsType = objData.FillDs("Select sno from PayType Where Upper(type)=Upper('" + lblnomineetype.Text.ToUpper().Replace("'", "''") + "')");
            int Type = int.Parse(oDsType.Tables[0].Rows[0]["sno"].ToString());
            oDsType = objData.FillDs("Select sno from PaySubType Where Upper(subtype)=Upper('" + lblsubtype.Text.ToUpper().Replace("'", "''") + "')");
            int SubType = int.Parse(oDsType.Tables[0].Rows[0]["sno"].ToString());
            // lblsno1 holding int.MinValue as text (-2147483648) marks a row with no stored
            // number, which goes to the insert branch instead.
            if (!(lblsno1.Text == int.MinValue.ToString()))
            {
                objData.UpdatePayNominee(int.Parse(Session["EmpNo"].ToString()), int.Parse(lblsno1.Text), int.Parse(lblCountryCode.Text), Type, SubType, float.Parse(txtIncPercent.Text),
                    txtName.Text, txtRelation.Text, Convert.ToDateTime(txtDate.Text), "", "", txtAcNo.Text, txtPFAcNo.Text);

                // Any return value other than 1 stops here with an error message, although the
                // nominee update above has already been sent.
                int ret = objData.UpdatePayMasterUploadStatus(int.Parse(Session["EmpNo"].ToString()), STATUS_FILLED, INITIATED_BY_EMPLOYEE, 0);
                if (ret != 1)
                {
                    lblMsg.Visible = true;
                    lblMsg.Text = "Updation of details failed..";
                    return;
                }
            }
            else
            {
                objData.InsertPayNominee(int.Parse(Session["EmpNo"].ToString()), int.Parse(lblCountryCode.Text), Type, SubType, float.Parse(txtIncPercent.Text),
                    txtName.Text, txtRelation.Text, Convert.ToDateTime(txtDate.Text), "", "", txtAcNo.Text, txtPFAcNo.Text);
            }
            lblmessage.Text = "Updated Successfully..";
            lblmessage.Visible = true;
            // Leaves edit mode; the grid is not rebound here, so the new values appear in the grid
            // only after it is next bound.
            GridNomineeEdit.EditIndex = -1;

            txtPFNName.Text = "";
            txtPFNRelation.Text = "";
            txtPFNDate.Text = "";

        }
        catch (Exception Ex)
        {
            lblMsg.Visible = true;
            lblMsg.Text = Ex.Message;
        }
        finally
        {
            // Runs on every path, including the early return after a failed status update.
            objData.Close();
        }
    }

    /// <summary>
    /// Rebinding is needed after EditIndex is reset, otherwise the grid keeps the edit-template
    /// rendering from view state.
    /// </summary>
    protected void GridNomineeEdit_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        lblmessage.Visible = false;
        GridNomineeEdit.EditIndex = -1;
        if (Request.QueryString.Count > 0 && Request.QueryString.Count == 1) //from admin.miscellaneous menu
        {
            BindTabularPfNominee(Request.QueryString[0], "");
        }
        else
            BindTabularPfNominee(Session["EmpNo"].ToString(), "");


    }

    /// <summary>
    /// Shows the edit panel, hides the save panel and locks pnledtitems1, then copies the chosen
    /// row's values into the panel's own text boxes and dropdowns.
    /// </summary>
    protected void GridNomineeEdit_RowEditing(object sender, GridViewEditEventArgs e)
    {
        pnlNomineeEdit.Visible = true;
        pnlNomineeSave.Visible = false;

        pnledtitems1.Enabled = false;
        lblMsg.Text = "";
        lblmessage.Visible = false;
        GridNomineeEdit.EditIndex = e.NewEditIndex;

        GridViewRow gvRow = GridNomineeEdit.Rows[e.NewEditIndex];

        Label lblsno = (Label)gvRow.FindControl("lblsno1");
        // A row number of "0" rebinds with rows whose CALCULATION is 100 left out; the controls
        // below are then read from the rebound grid at the same index.
        if (lblsno.Text == "0")
        {
            if (Request.QueryString.Count > 0 && Request.QueryString.Count == 1) //from admin.miscellaneous menu
            {
                BindTabularPfNominee(Request.QueryString[0], " where L.CALCULATION<>100");
            }
            else
                BindTabularPfNominee(Session["EmpNo"].ToString(), " where L.CALCULATION<>100");
        }



        Label lblsnoGrid = (Label)(GridNomineeEdit.Rows[e.NewEditIndex].FindControl("lblsno1"));
        Label lblCountryCode = (Label)(GridNomineeEdit.Rows[e.NewEditIndex].FindControl("lblCountryCode"));

        Label lblSNo = (Label)(GridNomineeEdit.Rows[e.NewEditIndex].FindControl("lblSNo"));
        Label lblnomineetype = (Label)(GridNomineeEdit.Rows[e.NewEditIndex].FindControl("lblnomineetype"));
        Label lblsubtype = (Label)(GridNomineeEdit.Rows[e.NewEditIndex].FindControl("lblsubtype"));
        TextBox txtIncPercent = (TextBox)(GridNomineeEdit.Rows[e.NewEditIndex].FindControl("txtPFNIncPercent"));
        TextBox txtName = (TextBox)(GridNomineeEdit.Rows[e.NewEditIndex].FindControl("txtPFNName"));
        TextBox txtRelation = (TextBox)(GridNomineeEdit.Rows[e.NewEditIndex].FindControl("txtPFNRelation"));


        TextBox txtDate = (TextBox)(GridNomineeEdit.Rows[e.NewEditIndex].FindControl("txtPFNDate"));

        TextBox txtPFAcNo = (TextBox)(GridNomineeEdit.Rows[e.NewEditIndex].FindControl("txtPFNPFAcNo"));


        DataSet oReader;

        DataSet oDs;
        // Here the type label must hold a numeric sno, because int.Parse throws FormatException on
        // text; the matching PayType row supplies the dropdown's type name.
        oDs = objData.FillDs("Select * from PayType Where sno=" + int.Parse(lblnomineetype.Text) + "");
        if (oDs.Tables[0].Rows.Count > 0)
        {
            drpnomineetype.SelectedValue = oDs.Tables[0].Rows[0]["type"].ToString();
        }
        oDs = objData.FillDs("Select * from PaySubType Where sno=" + int.Parse(lblsubtype.Text) + "");
        if (oDs.Tables[0].Rows.Count > 0)
        {
            drpnomsubtype.SelectedValue = oDs.Tables[0].Rows[0]["SubType"].ToString();
        }
        // Called directly so the subtype list and its visibility follow the type just selected,
        // just as if the user had changed it.
        drpnomineetype_SelectedIndexChanged(sender, e);

        txtPFNIncPercent.Text = txtIncPercent.Text;
        txtPFNName.Text = txtName.Text;
        txtPFNRelation.Text = txtRelation.Text;
        txtPFNDate.Text = txtDate.Text;
        drpPFNCountry.SelectedValue = lblCountryCode.Text;



        // Convert.ToDateTime throws on empty or unparsable date text; the extender's StartDate
        // stops the calendar from offering days before the nominee's stored date.
        CalendarExtender1.StartDate = System.Convert.ToDateTime(txtDate.Text);
        EditInitItems();
    }

    #endregion



    #region Cacel Button - Click
    /// <summary>
    /// Hides both panels, unlocks pnledtitems1 and leaves edit mode; the grid is not rebound, so it
    /// keeps its last rendering until the next bind.
    /// </summary>
    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        pnlNomineeEdit.Visible = false;
        pnlNomineeSave.Visible = false;
        pnledtitems1.Enabled = true;
        lblMsg.Text = "";
        lblmessage.Visible = false;
        GridNomineeEdit.EditIndex = -1;
    }

    #endregion

    /// <summary>
    /// Reloads the subtype list from the PayType rows whose Type equals the selected value, using
    /// the SubType column for both text and value. "Most" then fixes and hides the subtype; any
    /// other type rebinds the type list itself.
    /// </summary>
    protected void drpnomineetype_SelectedIndexChanged(object sender, EventArgs e)
    {
        DataSet dsSubTypeMost;
        DataSet objTrans;
        objTrans = objData.FillDs("Select * from PayType Where Type='" + drpnomineetype.SelectedValue.Replace("'", "''") + "'");

        drpnomsubtype.DataTextField = "SubType";
        drpnomsubtype.DataValueField = "SubType";
        drpnomsubtype.DataSource = objTrans;
        drpnomsubtype.DataBind();
        if (drpnomineetype.SelectedItem.Text == "Most")
        {
            // isnull falls back to 'Spouse' when Nominee_In_PFN is null. When the employee row is
            // missing the subquery yields null, nothing matches, and the else branch also picks
            // "Spouse".
            dsSubTypeMost = objData.FillDs("SELECT SubType from PaySubType Where SubType=(Select isnull(Nominee_In_PFN,'Spouse') from PersonalEmpDetails where EmpNo=" + int.Parse(Session["empno"].ToString()) + ") ");
            if (dsSubTypeMost.Tables[0].Rows.Count > 0)
            {
                drpnomsubtype.SelectedValue = dsSubTypeMost.Tables[0].Rows[0]["SubType"].ToString();
            }
            else
            {
                drpnomsubtype.SelectedValue = "Spouse";
            }

            drpnomsubtype.Visible = false;

        }
        else
        {
            DataSet objtransType;
            objtransType = objData.FillDs("Select * from PayType Where Type='"+drpnomineetype.SelectedValue.Replace("'", "''")+"'");
            // After this rebind the type list holds only the rows of the previous selection, with
            // sno as each value; btnSave_Click later parses that value as an integer.
            drpnomineetype.DataTextField = "Type";
            drpnomineetype.DataValueField = "sno";
            drpnomineetype.DataSource = objtransType;
            drpnomineetype.DataBind();
            drpnomsubtype.Visible = true;
        }

    }



    /// <summary>
    /// Resolves the type and subtype keys, inserts the nominee and marks the upload status as
    /// filled. When the employee has more than one nominee of this type, it then adjusts the
    /// percentages from the first row's surplus or shortfall.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        lblmessage.Visible = false;
        int i;
        int sno = 0;
        DataSet oReader;
        try
        {
            DataSet oDsType;
            oDsType = objData.FillDs("Select sno from PayType Where Upper(type)=Upper('" + drpnomineetype.SelectedValue.Replace("'", "''") + "')");
            int Type = int.Parse(oDsType.Tables[0].Rows[0]["sno"].ToString());
            oDsType = objData.FillDs("Select sno from PaySubType Where Upper(subtype)=Upper('" + drpnomsubtype.SelectedItem.Value.Replace("'", "''") + "')");
            int SubType = int.Parse(oDsType.Tables[0].Rows[0]["sno"].ToString());

            i = objData.InsertPayNominee(int.Parse(Session["EmpNo"].ToString()), int.Parse(drpPFNCountry.SelectedValue), Type, SubType,
                        float.Parse(txtPFNIncPercent.Text), txtPFNName.Text, txtPFNRelation.Text,
                        Convert.ToDateTime(txtPFNDate.Text), "", "", txtPFNAcNo.Text, txtPFNPFAcNo.Text);

            i = objData.UpdatePayMasterUploadStatus(int.Parse(Session["EmpNo"].ToString()), STATUS_FILLED, INITIATED_BY_EMPLOYEE, 0);


            DataSet dsMostCondn = new DataSet();

            // The type list value is parsed as an integer sno here, so it must be numeric; a
            // FormatException lands in the catch below.
            dsMostCondn = objData.FillDs("select * from PayNominee where EmpNo='" + int.Parse(Session["empno"].ToString()) + "' and Type=" +
                                          int.Parse(drpnomineetype.SelectedValue.ToString()) + "");
            if (dsMostCondn.Tables[0].Rows.Count > 1)
            {
                // Balance is each row's Percentage minus 100, but only the first row's Balance
                // drives the adjustment.
                dsMostCondn = objData.FillDs("select *,percentage-100 Balance from PayNominee where EmpNo='" + int.Parse(Session["empno"].ToString()) + "' and Type=" +
                                                int.Parse(drpnomineetype.SelectedValue.ToString()) + "");
                if (dsMostCondn.Tables[0].Rows[0]["Balance"].ToString() != "0")
                {
                    // Walks rows 1 to the last one while the balance is negative. For example,
                    // with percentages 70, 20 and 40, iBalance is -30. At row 1, x is 20 and
                    // -30+20 is not 0, but 20 > -30, so -10 is passed for row 1 and the balance
                    // becomes 0. Row 2 is then skipped.
                    int iNoOfrows = dsMostCondn.Tables[0].Rows.Count - 1;
                    int iBalance = int.Parse(dsMostCondn.Tables[0].Rows[0]["Balance"].ToString());
                    for (int l = 1; l <= iNoOfrows; l++)
                    {
                        // A positive balance, where the first row is above 100, skips every row,
                        // and only the first row is reset after the loop.
                        if (iBalance < 0)
                        {
                            if (l == iNoOfrows)
                            {
                                // On the last row the remaining negative balance itself is passed
                                // as that row's percentage.
                                objData.UpdatePayNomineePercentage(iBalance, int.Parse(dsMostCondn.Tables[0].Rows[l]["sno"].ToString()), int.Parse(Session["empno"].ToString()),
                                                                            int.Parse(drpnomineetype.SelectedValue.ToString()));
                                iBalance = 0;
                            }
                            else
                            {
                                int x = int.Parse(dsMostCondn.Tables[0].Rows[l]["Percentage"].ToString());
                                if ((iBalance + x) == 0)
                                {
                                    objData.UpdatePayNomineePercentage(iBalance, int.Parse(dsMostCondn.Tables[0].Rows[l]["sno"].ToString()), int.Parse(Session["empno"].ToString()),
                                                                                   int.Parse(drpnomineetype.SelectedValue.ToString()));
                                    iBalance = 0;
                                }
                                else if (x > iBalance)
                                {
                                    objData.UpdatePayNomineePercentage(x + iBalance, int.Parse(dsMostCondn.Tables[0].Rows[l]["sno"].ToString()), int.Parse(Session["empno"].ToString()),
                                                                                int.Parse(drpnomineetype.SelectedValue.ToString()));
                                    iBalance = 0;
                                }
                                else
                                {
                                    objData.UpdatePayNomineePercentage(x, int.Parse(dsMostCondn.Tables[0].Rows[l]["sno"].ToString()), int.Parse(Session["empno"].ToString()),
                                                                            int.Parse(drpnomineetype.SelectedValue.ToString()));
                                    iBalance = iBalance + x;
                                }
                            }
                        }
                    }
                    // Whenever the balance was not "0", the first row's sno is passed 0 after the
                    // loop, whether the balance was positive or negative.
                    objData.UpdatePayNomineePercentage(0, int.Parse(dsMostCondn.Tables[0].Rows[0]["sno"].ToString()),
                            int.Parse(Session["empno"].ToString()), int.Parse(drpnomineetype.SelectedValue.ToString()));

                }
            }

            // Clears the entry fields so that the "Continue adding new entry" choice starts from a
            // blank form.
            txtPFNIncPercent.Text = "";
            txtPFNName.Text = "";
            txtPFNRelation.Text = "";
            txtPFNDate.Text = "";
            txtPFNAcNo.Text = "";
            txtPFNPFAcNo.Text = "";

            txtPFNName.Text = "";
            txtPFNRelation.Text = "";
            txtPFNDate.Text = "";
        }
        catch
        {
            // Every failure, whether a failed lookup, an unparsable number or a date, or a
            // database error, shows this same message.
            lblMsg.Visible = true;
            lblMsg.Text = "Invalid PFN Number..";
        }

    }



    /// <summary>
    /// On a country change, picks the bank for the selected country and then switches the form
    /// between the India layout and the layout for other countries.
    /// </summary>
    protected void drpPFNCountry_IndexChanged(object sender, EventArgs e)
    {
        TextBox oTextbox = new TextBox();
        Bank objBank = new Bank();


        // When the session constant BANK_PFN equals 99999, the lookup is made with that code. The
        // selected bank item's Value is then overwritten with it, which changes that item rather
        // than selecting another one.
        if (BANK_PFN == 99999)
        {
            DataSet ds = objBank.BindBankName(drpPFNCountry.SelectedValue, "", "99999");
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtBankName.Text = ds.Tables[0].Rows[0]["Name"].ToString();
            }
            drpPFNBankCode.SelectedItem.Value = "99999";
        }
        else
        {
            DataSet ds = objBank.BindBankName(drpPFNCountry.SelectedValue, "", "");
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtBankName.Text = ds.Tables[0].Rows[0]["Name"].ToString();
            }
            // Unlike the text box above, this reads Rows[0] outside the count check, so an empty
            // result throws IndexOutOfRangeException.
            drpPFNBankCode.SelectedItem.Value = ds.Tables[0].Rows[0]["BankCode"].ToString();
        }
        // Compares the raw session string with the selected value. India enables the PF account
        // number and disables name and account entry. Other countries reverse that, clear branch
        // and PF number, store the country in hidComboFlag and show the save panel.
        if (Session["INDIACODE"].ToString() == drpPFNCountry.SelectedValue)
        {
            Label2.Visible = true;
            Label1.Text = "Bank code:";
            Label1.Visible = true;
            Label4.Visible = true;
            txtPFNBranch.Visible = true;
            pnlNomineeSave.Visible = false;

            txtPFNPFAcNo.Enabled = true;
            imgBrowse1.Enabled = false;
            imgBrowse1.ImageUrl = "images/add_1.gif";

            txtPFNName.Enabled = false;
            imgBrowse.ImageUrl = "images/add_1.gif";
            imgBrowse.Enabled = false;


            txtPFNAcNo.Enabled = false;
            imgBrowse4.Enabled = false;
            imgBrowse4.ImageUrl = "images/add_1.gif";

            ImageButton4.Visible = true;

        }
        else
        {
            Label2.Visible = false;
            Label1.Text = "Bank & Branch:";
            Label1.Visible = false;
            Label1.Visible = false;
            Label4.Visible = false;
            txtPFNBranch.Text = "";
            txtPFNBranch.Visible = false;
            txtPFNPFAcNo.Text = "";
            txtPFNPFAcNo.Enabled = false;
            imgBrowse1.Enabled = false;
            imgBrowse1.ImageUrl = "images/add_1.gif";

            txtPFNName.Enabled = true;
            imgBrowse.ImageUrl = "images/add.gif";
            imgBrowse.Enabled = true;

            hidComboFlag.Value = drpPFNCountry.SelectedValue;
            txtAcNo.Enabled = true;
            imgBrowse4.Enabled = true;
            imgBrowse4.ImageUrl = "images/add.gif";
            ImageButton4.Visible = false;
            pnlNomineeSave.Visible = true;

        }
    }



    #region Bind Aadhar Details

    /// <summary>
    /// Finds the nominee by employee, exact name, relationship and date, comparing dates in SQL
    /// style 106 through dbo.UDF_Convert106Date. Without a match the Aadhaar row is hidden; with
    /// one, Save or Edit is offered depending on the stored number.
    /// </summary>
    protected void BindPfnNomineeAadharDetails()
    {
        lblMsg.Visible = false;
        lblMsg.Text = "";
        DataSet dsPfnNomineeAadhaar;
        DataSet icAadharAlert = null;
        try
        {
            dsPfnNomineeAadhaar = objData.FillDs("Select * from PayNominee where EmpNo=" + Session["EmpNo"].ToString() +
                                                 " and Name = '" + txtPFNName.Text.ToString().Replace("'", "''") + "'" +
                                                " and Relationship = '" + txtPFNRelation.Text.ToString().Replace("'", "''") + "'" +
                                                " and convert(varchar,Date,106) = dbo.UDF_Convert106Date('" + txtPFNDate.Text.ToString().Replace("'", "''") + "')");
            if (dsPfnNomineeAadhaar.Tables[0].Rows.Count > 0)
            {
                trPfnAadharNo.Visible = true;
                // A stored value that is empty or equals int.MinValue as text counts as no number
                // yet, so the box stays editable and Save is shown.
                if (dsPfnNomineeAadhaar.Tables[0].Rows[0]["Nom_AadharNo"].ToString() == int.MinValue.ToString() || dsPfnNomineeAadhaar.Tables[0].Rows[0]["Nom_AadharNo"].ToString() == "")
                {
                    btnAadharSave.Visible = true;
                    btnAadharEdit.Visible = false;
                    txtPFNomineeAadhaarNo.Enabled = true;
                }
                else
                {
                    btnAadharSave.Visible = false;
                    btnAadharEdit.Visible = true;
                    txtPFNomineeAadhaarNo.Text = dsPfnNomineeAadhaar.Tables[0].Rows[0]["Nom_AadharNo"].ToString();
                    txtPFNomineeAadhaarNo.Enabled = false;
                }

                icAadharAlert = objData.SearchEmployeeByAadhaarNo(txtPFNomineeAadhaarNo.Text);
            }
            else
            {
                trPfnAadharNo.Visible = false;
                btnAadharSave.Visible = false;
                btnAadharEdit.Visible = false;
                txtPFNomineeAadhaarNo.Text = "";
            }
        }
        catch (Exception Ex)
        {
            lblMsg.Visible = true;
            lblMsg.Text = Ex.Message;
        }
    }
    /// <summary>
    /// Hides both buttons and leaves the text box content as it is, then calls
    /// SearchEmployeeByAadhaarNo with that text.
    /// </summary>
    protected void btnPFNAadharCancel_Click(object sender, EventArgs e)
    {
        btnAadharSave.Visible = false;
        btnAadharEdit.Visible = false;
        string NomineeUAN = txtPFNomineeAadhaarNo.Text;
        txtPFNomineeAadhaarNo.Text = NomineeUAN;
        string sSql;
        DataSet icAadharAlert = null;


        icAadharAlert = objData.SearchEmployeeByAadhaarNo(txtPFNomineeAadhaarNo.Text);
    }

    /// <summary>
    /// Validates first, so only a blank entry or a 12-digit number that passes the checksum is
    /// sent. The row to update is found by employee, name, relationship and date text, the same
    /// fields BindPfnNomineeAadharDetails uses to find it.
    /// </summary>
    protected void btnPFNAadharSave_Click(object sender, EventArgs e)
    {
        if (!AadhaarValidationCheck())
        {
            lblMsg.Visible = true;
            lblMsg.Text = "Invalid Aadhaar Number";
            return;
        }

        PayMasterUpload objTrans = new PayMasterUpload();
        objTrans.updatePfnNomineeAadharDetails(int.Parse(Session["EmpNo"].ToString()), txtPFNomineeAadhaarNo.Text.ToString(), txtPFNName.Text.ToString(),
                                                    txtPFNRelation.Text.ToString(), txtPFNDate.Text.ToString());
        btnAadharSave.Visible = false;
        btnAadharEdit.Visible = true;
    }




    /// <summary>
    /// Keeps the current number in view state under NomineeUAN before clearing the box, so it is
    /// still available on later postbacks of this page.
    /// </summary>
    protected void btnPFNAadharEdit_Click(object sender, EventArgs e)
    {
        ViewState["NomineeAadharPath"] = null;
        ViewState["NomineeUAN"] = txtPFNomineeAadhaarNo.Text;
        txtPFNomineeAadhaarNo.Enabled = true;
        txtPFNomineeAadhaarNo.Text = "";
        btnAadharEdit.Visible = false;
        btnAadharSave.Visible = true;

    }

    #endregion Bind Aadhar Details

    #region AadhaarNoValidationChecking

    /// <summary>
    /// A blank entry returns true, so the number is optional. Otherwise the trimmed text must be
    /// exactly 12 characters, all char.IsDigit, and must pass the table checksum below.
    /// </summary>
    protected Boolean AadhaarValidationCheck()
    {
        char[] Num = txtPFNomineeAadhaarNo.Text.ToString().Trim().ToCharArray();

        if (txtPFNomineeAadhaarNo.Text.Trim().Length <= 0)
            return true;

        if (txtPFNomineeAadhaarNo.Text.Trim().Length != 12)
            return false;

        foreach (char c in Num)
        {
            if (!char.IsDigit(c))
                return false;
        }

        int digit = Convert.ToInt32(Num[11].ToString()), m, Term;
        int[,] d = new int[10, 10]{{0,1,2,3,4,5,6,7,8,9},
                                   {1,2,3,4,0,6,7,8,9,5},
                                   {2,3,4,0,1,7,8,9,5,6},
                                   {3,4,0,1,2,8,9,5,6,7},
                                   {4,0,1,2,3,9,5,6,7,8},
                                   {5,9,8,7,6,0,4,3,2,1},
                                   {6,5,9,8,7,1,0,4,3,2},
                                   {7,6,5,9,8,2,1,0,4,3},
                                   {8,7,6,5,9,3,2,1,0,4},
                                   {9,8,7,6,5,4,3,2,1,0}};
        int[,] p = new int[8, 10]{{0,1,2,3,4,5,6,7,8,9},
                                  {1,5,7,6,2,8,3,0,9,4},
                                  {5,8,0,3,7,9,6,1,4,2},
                                  {8,9,1,6,0,4,3,5,2,7},
                                  {9,4,5,3,1,2,6,8,7,0},
                                  {4,2,8,6,5,7,3,9,0,1},
                                  {2,7,9,3,8,0,6,4,1,5},
                                  {7,0,4,6,9,1,3,2,5,8}};

        // m starts at 0. Each character, taken from first to last, is permuted through row i % 8
        // of p, with i counting down from 11, and then combined with m through d. The number
        // passes only when m ends at 0. For example, a first digit 5 uses p row 3, giving 4, so m
        // = d[0,4] = 4.
        m = 0;
        for (int i = 11; i >= 0; i--)
        {
            m = d[m, (p[i % 8, Convert.ToInt32(Num[11 - i].ToString())])];
        }
        if (m != 0)
            return false;

        return true;
    }
    #endregion AdhaarCardValidationChecking

    #region Bind Tabular CGrid for Nominee
    /// <summary>
    /// Binds the grid with the filter text appended to the query; a non-empty filter must start
    /// with " where". An empty result gets a placeholder row; otherwise the percentage total label
    /// is refreshed.
    /// </summary>
    private void BindTabularPfNominee(string strEmpNo, string strWhere)
    {
        DataSet oDsNominee;
        oDsNominee = objData.BindGridNom(strEmpNo, strWhere);
        GridNomineeEdit.DataSource = oDsNominee;
        GridNomineeEdit.DataBind();
        int rowcount = oDsNominee.Tables[0].Rows.Count;



        decimal total = 0;

        if (rowcount == 0)
        {
            BindEmptyTabularPfNominee();
        }
        else
            GetPercentageTotal();


    }

    /// <summary>
    /// The EmpNo = 0 filter is used only to get the column layout. One blank row is added so the
    /// GridView renders a row, and its cells are then replaced with one cell reading "Empty List".
    /// </summary>
    private void BindEmptyTabularPfNominee()
    {
        DataSet dsNominee;
        dsNominee = objData.BindGridNom("", " where EmpNo = 0");
        DataRow drow = dsNominee.Tables[0].NewRow();

        // Every column named in these assignments must exist in the returned table, or the DataRow
        // indexer throws ArgumentException; the row is already in the table, so the later
        // assignments still reach it.
        drow["Relationship"] = hidPageName.Value.ToString();
        dsNominee.Tables[0].Rows.Add(drow);

        drow["EmpNo"] = DBNull.Value;
        drow["SubType"] = DBNull.Value;
        drow["Name"] = DBNull.Value;
        drow["Percentage"] = DBNull.Value;

        drow["Date"] = DBNull.Value;
        drow["NomAadharAadharNo"] = DBNull.Value;
        GridNomineeEdit.DataSource = dsNominee;
        GridNomineeEdit.DataBind();

        // The column count is read before Clear, so the single cell's ColumnSpan covers the full
        // grid width.
        int TotalColumns = GridNomineeEdit.Rows[0].Cells.Count;
        GridNomineeEdit.Rows[0].Cells.Clear();
        GridNomineeEdit.Rows[0].Cells.Add(new TableCell());
        GridNomineeEdit.Rows[0].Cells[0].ColumnSpan = TotalColumns;
        GridNomineeEdit.Rows[0].Cells[0].Text = "Empty List";
    }

    private void GetPercentageTotal()
    {
        DataSet oDs;
        // An aggregate without GROUP BY always returns one row. When the employee has no nominees,
        // SUM is NULL and the label shows an empty string.
        oDs = objData.FillDs("SELECT sum(Percentage) FROM PayNominee where empno=" + Session["EmpNo"] + "");
        if (oDs.Tables[0].Rows.Count > 0)
        {
            lblTotPer.Text = oDs.Tables[0].Rows[0][0].ToString();
        }
    }

    #endregion
}
