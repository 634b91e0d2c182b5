/*
 * Code-behind for the investment declaration page. Page_Load prepares the error log path and, on
 * the first request only, loads the employee's potaxdec row for Session["F_Year"] into the amount
 * boxes, and the ESI/PF detail rows into gvESIPF and Session["ESIPFadd"]. The save handler makes
 * sure a potaxdec row exists, updates it from the boxes, rewrites detail rows from the session
 * DataSets, and then always runs a stored procedure. Every query uses the connection string in
 * Session["Conection"] and the employee id in Session["PEmpID"], so both must be set before any
 * handler runs. The PAN button records state in the session and opens a popup page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Services.Protocols;
using Dorlavan.Investment.Common;
public partial class InvDecSheet : System.Web.UI.Page
{
    /// <summary>
    /// Writes exception messages to the file under strErrorfilepath from each catch block.
    /// </summary>
    sarLog objSarLog = new sarLog();
    /// <summary>
    /// Set on every Page_Load before any click handler runs, so the handlers can log to it.
    /// </summary>
    string strErrorfilepath;
    protected void Page_Load(object sender, EventArgs e)
    {
        // spEss.LogFileCreation runs only when Session["IsClickOnce"] is the string "true". Any
        // failure is ignored so the page still loads.
        if (Session["IsClickOnce"] != null)
        {
            if (Session["IsClickOnce"].ToString() == "true")
            {
                try
                {
                    spEss.LogFileCreation();
                }
                catch
                {
                }
            }
        }
        try
        {
            strErrorfilepath = spEss.getparamValue("ErrorlogFilePath");
        }
        catch (Exception ex)
        {
            // Fallback folder, used when the ErrorlogFilePath parameter lookup throws.
            strErrorfilepath = @"C:\Log\";
        }
        try
        {
            spEss.CreateLogFile(strErrorfilepath);
        }
        catch
        {
        }

        // Data is loaded only on the first request. On postbacks the boxes keep the values the
        // user posted, so the save handler works with edited values instead of reloading them from
        // the database.
        if (!IsPostBack)
        {
            readDeclData();
        }
    }
    /// <summary>
    /// Saves the declaration. It first checks an org-policy flag, then upserts the header row,
    /// writes the amounts, rewrites detail rows, and finally calls the update procedure.
    /// </summary>
    protected void btn80C_1_Save_Click(object sender, EventArgs e)
    {
        // Everything, including the finally block with the stored procedure, sits inside this
        // check, so an invalid page does nothing at all.
        if (Page.IsValid)
        {
            int iAmt;
            bool IsSave = true;
            SqlConnection conn = new SqlConnection(Session["Conection"].ToString());
            try
            {
                conn.Open();
                string strSQL;
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                System.Data.SqlClient.SqlDataReader dr;

                // 80- C
                if (ddl80C.SelectedValue == "0")
                {
                    // When ddl80C is "0", the newest SecPlanrec row decides the outcome. A true
                    // sepIsVariable80C blocks saving, and a NULL allows it. For example, ddl80C
                    // "0" with the flag set to 1 sets IsSave to false, and the user sees the "Ask
                    // your manager" message.
                    strSQL = "Select Top 1 sepIsVariable80C from SecPlanrec Order By sepyear Desc";
                    try
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = strSQL;
                        dr = cmd.ExecuteReader();
                        // With no rows, Read returns false and dr[0] throws. The catch then sets
                        // IsSave false, so an empty SecPlanrec also blocks saving.
                        dr.Read();
                        if (dr[0] != DBNull.Value && Convert.ToBoolean(dr[0]) == true)
                        {
                            IsSave = false;
                        }
                        dr.Close();
                    }
                    catch
                    {
                        IsSave = false;
                    }
                }

                if (IsSave == true && Page.IsValid == true)
                {

                    spEss.EmployeeCriticalSQLLogging(Session["PEmpID"].ToString(), "Declaration Save");

                    strSQL = "";
                    cmd = null;

                    // Makes sure a potaxdec row exists for this year and employee, so the UPDATE
                    // below always has a row to change.
                    strSQL = "Select * from potaxdec where pottransyear = @Year and potempid = @EmpId";
                    cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
                    cmd.Parameters.AddWithValue("@Year", Session["F_Year"].ToString().Trim());
                    cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString().Trim());

                    dr = cmd.ExecuteReader();
                    // HasRows reports whether the result had any rows, whatever Read returned.
                    dr.Read();
                    if (dr.HasRows == false)
                    {
                        dr.Close();
                        // The new row holds only the year, the employee and a NULL type. The
                        // UPDATE below fills in the amounts.
                        strSQL = "Insert into potaxdec (pottransyear, potempid, potemptype) values(@Year, @EmpID, null)";
                        cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
                        cmd.Parameters.AddWithValue("@Year", Session["F_Year"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString().Trim());
                        cmd.ExecuteNonQuery();
                    }
                    else 
                    {
                        dr.Close();
                    }
                    // Starts the SET list. Each amount adds "column = value,", and the fixed
                    // clause added later ends the list without a trailing comma.
                    strSQL = "Update potaxdec set ";
                    strSQL = strSQL.TrimEnd(',') + " ";
                  

                    //Housing
                   if (int.TryParse(txtAmt3B.Text.Trim(), out iAmt))
                    {
                        if (iAmt > 0)
                            strSQL = strSQL + " potHousingPrincipal = " + iAmt.ToString() + ",";
                        else
                            strSQL = strSQL + " potHousingPrincipal = 0,";
                    }
                    else if (txtAmt3B.Text.Trim().Length == 0 || txtAmt3B.Text.Trim() == String.Empty || txtAmt3B.Text.Trim() == "")
                    {
                        strSQL = strSQL + " potHousingPrincipal = 0,";
                    }
                    //Public Provident Fund
                     if (int.TryParse(txtAmt3C.Text.Trim(), out iAmt))
                    {
                        if (iAmt > 0)
                            strSQL = strSQL + " potPPFPublicProvidentFund = " + iAmt.ToString() + ",";
                        else
                            strSQL = strSQL + " potPPFPublicProvidentFund = 0,";
                    }
                     else if (txtAmt3C.Text.Trim().Length == 0 || txtAmt3C.Text.Trim() == String.Empty || txtAmt3C.Text.Trim() == "")
                     {
                         strSQL = strSQL + " potPPFPublicProvidentFund = 0,";
                     }
                    //Home Loan
                     if (int.TryParse(txtAmt3D.Text.Trim(), out iAmt))
                    {
                        if (iAmt > 0)
                            strSQL = strSQL + " potHomeLoanNHB = " + iAmt.ToString() + ",";
                        else
                            strSQL = strSQL + " potHomeLoanNHB = 0,";
                    }
                     else if (txtAmt3D.Text.Trim().Length == 0 || txtAmt3D.Text.Trim() == String.Empty || txtAmt3D.Text.Trim() == "")
                     {
                         strSQL = strSQL + " potHomeLoanNHB = 0,";
                     }

                    //Pension Scheme
                     if (int.TryParse(txtAmt3A.Text.Trim(), out iAmt))
                    {
                        if (iAmt > 0)
                            strSQL = strSQL + " potPSInvestmentsULIP = " + iAmt.ToString() + ",";
                        else
                            strSQL = strSQL + " potPSInvestmentsULIP = 0,";
                    }
                     else if (txtAmt3A.Text.Trim().Length == 0 || txtAmt3A.Text.Trim() == String.Empty || txtAmt3A.Text.Trim() == "")
                     {
                         strSQL = strSQL + " potPSInvestmentsULIP = 0,";
                     }

                     // Unlike the four boxes above, PF writes 0 for any text that is not an
                     // integer, not only for a blank box.
                     if (int.TryParse(txtInvPF1.Text.Trim(), out iAmt))
                     {
                         if (iAmt > 0)
                             strSQL = strSQL + " PotInvestmentInPF = " + iAmt.ToString() + ",";
                         else
                             strSQL = strSQL + " PotInvestmentInPF = 0,";
                     }
                     else
                     {
                         strSQL = strSQL + " PotInvestmentInPF = 0,";
                     }

                    // Stamps the modification time and the employee. @empid and @EmpId are given
                    // the same value below.
                    strSQL = strSQL + " PotLastModifiedDate = getdate() ,PotLastModifiedBy=@empid where pottransyear = @Year and potempid = @EmpId";
                    cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
                    cmd.Parameters.AddWithValue("@Year", Session["F_Year"].ToString().Trim());
                    cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString().Trim());
                    cmd.Parameters.AddWithValue("@empid", Session["PEmpID"].ToString().Trim());

                    cmd.ExecuteNonQuery();
                    // Clears this year's detail rows of types F, H0, H1 and E before rows are
                    // inserted again from the session DataSets.
                    strSQL = "Delete  potaxdecdet where pottransyear = @Year and potempid = @EmpId and POTDTYPE In ('F','H0','H1','E')";
                    cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
                    cmd.Parameters.AddWithValue("@Year", Session["F_Year"].ToString().Trim());
                    cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString().Trim());

                    cmd.ExecuteNonQuery();

                    int intNarr = 0;
                    int count = 0;
                    string strTmp;
                    string strAmount;

                    DataSet ds1 = new DataSet();
                    // Session["ESIPFadd"] is the DataSet that readDeclData or ESIPFAdd filled from
                    // type F rows. If it is missing, ds1 is null and ds1.Tables throws, so the
                    // catch logs the error and shows Investment_Error.
                    ds1 = (DataSet)Session["ESIPFadd"];
                    if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                    {

                        strSQL = "Delete  potaxdecdet where pottransyear = @Year and potempid = @EmpId and potdtype = 'F'";
                        cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
                        cmd.Parameters.AddWithValue("@Year", Session["F_Year"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString().Trim());

                        cmd.ExecuteNonQuery();

                        // Each row is inserted with its own command on the open connection, with
                        // no transaction. An exception partway through leaves the rows already
                        // inserted.
                        for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                        {
                            strSQL = "Insert into potaxdecdet(pottransyear,potempid,potdnarration,potdamount,potdtype, PODateTime) values";
                            strSQL = strSQL + " (@Year, @EmpId,";

                            strTmp = ds1.Tables[0].Rows[i]["potdnarration"].ToString().Trim();
                            // A blank narration is stored as NULL. The @Narration parameter is
                            // still added but is not used in that case.
                            if (strTmp.Length == 0)
                                strSQL = strSQL + " null,";
                            else
                                strSQL = strSQL + "@Narration,";

                            strAmount = "0";
                            // The amount's text is expected to end in a separator and four
                            // decimals. "0.0000" is written as a literal 0. Otherwise the last
                            // five characters are cut off, so "1500.0000" becomes "1500".
                            if (ds1.Tables[0].Rows[i]["potdamount"].ToString() == "0.0000")
                            {
                                strSQL = strSQL + "0,";
                            }
                            else
                            {
                                strAmount = ds1.Tables[0].Rows[i]["potdamount"].ToString().Substring(0, ds1.Tables[0].Rows[i]["potdamount"].ToString().Length - 5);
                                strSQL = strSQL + "@Amount,";
                            }
                            strSQL = strSQL + "@Type, getdate())";

                            cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
                            cmd.Parameters.AddWithValue("@Year", Session["F_Year"].ToString().Trim());
                            cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString().Trim());
                            cmd.Parameters.AddWithValue("@Narration", strTmp);
                            cmd.Parameters.AddWithValue("@Amount", strAmount);
                            // Each row keeps its own potdtype from the DataSet, rather than a
                            // fixed type.
                            cmd.Parameters.AddWithValue("@Type", ds1.Tables[0].Rows[i]["potdtype"].ToString().Trim());
                            cmd.ExecuteNonQuery();
                        }

                    }

                    // Session["TFBadd"] must also hold a DataSet, or this line leads to the same
                    // exception path as ESIPFadd.
                    ds1 = (DataSet)Session["TFBadd"];
                    if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                    {
                        strSQL = "Delete  potaxdecdet where pottransyear = @Year and potempid = @EmpId and potdtype= 'E'";
                        cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
                        cmd.Parameters.AddWithValue("@Year", Session["F_Year"].ToString().Trim());
                        cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString().Trim());

                        cmd.ExecuteNonQuery();
                        for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                        {
                            strSQL = "Insert into potaxdecdet(pottransyear,potempid,potdnarration,potdamount,potdtype, PODateTime) values";
                            strSQL = strSQL + " (@Year, @EmpId,";
                            strTmp = ds1.Tables[0].Rows[i]["potdNarration"].ToString().Trim();
                            if (strTmp.Length == 0)
                                strSQL = strSQL + " null,";
                            else
                                strSQL = strSQL + "@Narration,";

                            // There is no zero branch here. "0.0000" is cut to "0" and passed as
                            // @Amount.
                            strAmount = ds1.Tables[0].Rows[i]["potdAmount"].ToString().Substring(0, ds1.Tables[0].Rows[i]["potdAmount"].ToString().Length - 5);
                            strSQL = strSQL + "@Amount,";
                            strSQL = strSQL + "@Type, getdate())";

                            cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
                            cmd.Parameters.AddWithValue("@Year", Session["F_Year"].ToString().Trim());
                            cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString().Trim());
                            cmd.Parameters.AddWithValue("@Narration", strTmp);
                            cmd.Parameters.AddWithValue("@Amount", strAmount);
                            cmd.Parameters.AddWithValue("@Type", ds1.Tables[0].Rows[i]["potdtype"].ToString().Trim());
                            cmd.ExecuteNonQuery();
                        }

                    }
                    cmd = null;

                    strSQL = "Select * from potaxdecdet where pottransyear = @Year and potempid = @EmpId";
                    cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
                    cmd.Parameters.AddWithValue("@Year", Session["F_Year"].ToString().Trim());
                    cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString().Trim());
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                        count = count + 1;

                    SecPlanAdditionalSave();

                    // On success, shows the message stored under the key "Investment".
                    spEss.putmessage(spEss.getMessage("Investment"));
                    // Resets the three add/edit flags to "Add", the same values readDeclData sets
                    // when a header row exists.
                    Session["HRAddEditStatus"] = "Add";
                    Session["ESIPFAddEditStatus"] = "Add";
                    Session["TFBAddEditStatus"] = "Add";

                }
                else
                {
                    spEss.putmessage("Ask your manager to enter the investments as per org policy.");
                }
            }
            catch (Exception ex)
            {
                
                // Only the exception message is logged. The user sees the generic Investment_Error
                // text.
                objSarLog.CreateLog(ex.Message, strErrorfilepath, Session["PEmpID"].ToString().Trim());
                spEss.putmessage (spEss.getMessage ("Investment_Error"));
            }
            finally
            {
                // Runs whenever the page was valid, including when saving was blocked by policy or
                // failed. It closes the connection and then calls
                // proc_SRL_update_TaxInvestmentDecSheet for the same year and employee.
                conn.Close();                                
                Dorlavan.Investment.Common.CommanClass objCls = new Dorlavan.Investment.Common.CommanClass();
                string[] parames = new string[] { "@Year", "@EmpId" };
                string[] parameterValues = new string[] { Session["F_Year"].ToString().Trim(), Session["PEmpID"].ToString().Trim() };
                objCls.ExcuteNonQuery("dbo.proc_SRL_update_TaxInvestmentDecSheet", parames, parameterValues);

            }
        }
    }
    /// <summary>
    /// Empties the cached ESI/PF DataSet in place and rebinds gvESIPF, then blanks the narration
    /// and amount boxes and the PF box. Nothing in the database changes until Save is clicked.
    /// Session["TFBadd"] is left as it is.
    /// </summary>
    protected void btn80C_1_Clear_Click(object sender, EventArgs e)
    {
        if (Session["ESIPFadd"] != null)
        {
            ((DataSet)Session["ESIPFadd"]).Tables[0].Constraints.Clear();
            ((DataSet)Session["ESIPFadd"]).Tables[0].Clear();
            ((DataSet)Session["ESIPFadd"]).AcceptChanges();
            ((DataSet)Session["ESIPFadd"]).Clear();
            gvESIPF.DataBind();
        }

        txtNarr3A.Text = "";
        txtAmt3A.Text = "";
        txtNarr3B.Text = "";
        txtAmt3B.Text = "";
        txtNarr3C.Text = "";
        txtAmt3C.Text = "";
        txtNarr3D.Text = "";
        txtAmt3D.Text = "";
        txtInvPF1.Text = "";
    }

    /// <summary>
    /// This Function is used for Open the Pan Card verification Web Page
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnPANValidate_Click(object sender, EventArgs e)
    {
        // Marks that the PAN button was used. btn80C_1_Validate_Click sets this back to "FALSE".
        Session["ClickOpenPAN"] = "TRUE";
        // Goes ahead when no validation result is stored, when the stored result is "YES", or when
        // it is "NO" and the typed PAN differs from Session["PANNo"]. A "NO" with the same PAN
        // does nothing. In the "NO" case Session["PANNo"] must be set, because it is read with
        // ToString.
        if ((Session["PANValidated"] == null) || (Session["PANValidated"].ToString() == "YES") || ((Session["PANValidated"] != null) &&
            (Session["PANValidated"].ToString() == "NO") && (txtPANDecSheet.Text.Trim().ToString() != Session["PANNo"].ToString())))
        {
            // dataReader only checks that a PAN row exists. ReturnData then runs its own query to
            // fetch panno. With no row, Session["PanApprovedNo"] keeps any earlier value.
            if (dataReader(@"select top 1 pan.panno from dbo.potaxdecpan pan with (nolock) where pan.panempid = @EmpId order by panTransDate desc") == true)
                Session["PanApprovedNo"] = (string)ReturnData(0);
            if (Session["PanApprovedNo"] != null)
                Session["OldPAN"] = Session["PanApprovedNo"].ToString();
            Session["PANNo"] = txtPANDecSheet.Text.Trim();
            // QID is a random number from 0 to 999, and StartTime is the current UTC time as a
            // string, both stored for this PAN attempt.
            System.Random r = new System.Random();
            int i = r.Next(1000);
            Session["QID"] = i.ToString();
            DateTime strStartTime = DateTime.Now;
            Session["StartTime"] = Convert.ToString(strStartTime.ToUniversalTime());
            string strOpen = "PANVerification.aspx";
            // Registers a startup script that opens PANVerification.aspx in a 450 by 300 window
            // when the response loads.
            System.Web.UI.ScriptManager.RegisterStartupScript(btnPANValidate, GetType(), "openWindow", "<SCRIPT LANGUAGE='javascript'> window.open('" + strOpen + "','Open','height=300,width=450,resizable=no,scrollbars=no');</script>", false);
            spEss.PutMessageForGrid("Click Verify button to validate the PAN information.");
        }
    }

    /// <summary>
    /// This function checks whether the query returns a row for the employee
    /// </summary>

    private bool dataReader(string strQuery)
    {
        // Binds only @EmpId, so the query passed in may use no other parameter. Returns true when
        // at least one row comes back.
        using (SqlConnection conn = new SqlConnection(Session["Conection"].ToString()))
        {
            if (conn.State == ConnectionState.Closed)
                conn.Open();
            SqlCommand cmd = new SqlCommand(strQuery, conn);
            cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString());
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                if (dr.Read())
                    return true;
                else
                    return false;
            }
        }
    }

    /// <summary>
    /// This function gives the latest PAN of the employee
    /// </summary>
    private object ReturnData(int ReturnIndex)
    {
        // Runs its own fixed latest-PAN query rather than one passed in. It returns column
        // ReturnIndex of the first row, or null when there is no row.
        using (SqlConnection conn = new SqlConnection(Session["Conection"].ToString()))
        {
            if (conn.State == ConnectionState.Closed)
                conn.Open();
            SqlCommand cmd = new SqlCommand("select top 1 pan.panno from dbo.potaxdecpan pan with (nolock) where pan.panempid = @EmpId order by panTransDate desc", conn);
            cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString());
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                if (dr.Read())
                {
                    return dr[ReturnIndex];
                }
                else
                    return null;
            }
        }
    }
    /// <summary>
    /// This method fills the Incometax reimbursement declaration values in form while page loads
    /// </summary>
    public void readDeclData()
    {
        // Fills the form from the database for the current year and employee. Any failure is
        // logged and shown as Investment_Error.
        SqlConnection conn = new SqlConnection(Session["Conection"].ToString());

        try
        {
            conn.Open();
            string strSQL;
            System.Data.SqlClient.SqlCommand cmd;
            System.Data.SqlClient.SqlDataReader dr;
            strSQL = "Select * from potaxdec where pottransyear = @Year and potempid = @EmpId";
            cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
            cmd.Parameters.AddWithValue("@Year", Session["F_Year"].ToString().Trim());
            cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString().Trim());

            dr = cmd.ExecuteReader();
            dr.Read();
            // Only non-NULL columns are copied. A NULL column leaves its box with whatever text it
            // already has.
            if (dr.HasRows != false)
            {
                if (dr["PotInvestmentInPF"] != System.DBNull.Value)
                {
                    txtInvPF1.Text = dr["PotInvestmentInPF"].ToString();
                }

                Session["HRAddEditStatus"] = "Add";
                Session["TFBAddEditStatus"] = "Add";
                Session["ESIPFAddEditStatus"] = "Add";

                if (dr["potPSInvestmentsULIP"] != System.DBNull.Value)
                    txtAmt3A.Text = dr["potPSInvestmentsULIP"].ToString();

                if (dr["potHousingPrincipal"] != System.DBNull.Value)
                    txtAmt3B.Text = dr["potHousingPrincipal"].ToString();

                if (dr["potPPFPublicProvidentFund"] != System.DBNull.Value)
                    txtAmt3C.Text = dr["potPPFPublicProvidentFund"].ToString();

                if (dr["potHomeLoanNHB"] != System.DBNull.Value)
                    txtAmt3D.Text = dr["potHomeLoanNHB"].ToString();

                // A NULL potIsBorrowedCapital leaves the checkbox unchecked, the same as false.
                if (dr["potIsBorrowedCapital"] != System.DBNull.Value)
                    if (Convert.ToBoolean(dr["potIsBorrowedCapital"]) == true)
                        chkIsBorrowedCapital.Checked = true;
                    else
                        chkIsBorrowedCapital.Checked = false;
                else
                    chkIsBorrowedCapital.Checked = false;
            }
            else
            {
                // With no header row, the ESI/PF grid is still loaded through ESIPFAdd.
                ESIPFAdd();
            }

            dr.Close();

            //ESI PF
            strSQL = "Select * from potaxdecdet where potdtype ='F' and pottransyear =@Year and potempid = @EmpId order by potdid ";
            // Type F detail rows, ordered by potdid, feed both the grid and Session["ESIPFadd"].
            // The save handler inserts them again from that session copy.
            cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
            cmd.Parameters.AddWithValue("@Year", Session["F_Year"].ToString().Trim());
            cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString().Trim());
            DataSet ds = new DataSet();
            SqlDataAdapter myDataAdapter = new SqlDataAdapter(cmd);
            myDataAdapter.Fill(ds);
            cmd.Dispose();
            Session["ESIPFadd"] = ds;
            gvESIPF.DataSource = ds;
            gvESIPF.DataBind();

            //Life
            
            if (GetLengthOnly("select potLifeInsurance from potaxdec where potempid = @EmpId and pottransyear = @Year"))
            {
                // Checked only when potLifeInsurance is a non-NULL, non-zero int. NULL, 0, no row
                // or an error all leave it unchecked.
                chkLifeInsurance.Checked = true;
            }
            else
            {
                chkLifeInsurance.Checked = false;
            }
        }
        catch (Exception ex)
        {
            objSarLog.CreateLog(ex.Message, strErrorfilepath, Session["PEmpID"].ToString().Trim());
            spEss.putmessage(spEss.getMessage("Investment_Error"));
        }
        finally
        {
            conn.Close();
        }
    }
    /// <summary>
    /// This Function checks whether the first value returned by the query is non-zero
    /// </summary>
    /// <param name="sqlstr"></param>
    /// <returns></returns>
    private bool GetLengthOnly(string sqlstr)
    {
        // The connection is opened outside the try, so a failure to open goes to the caller.
        // readDeclData's catch handles that case.
        SqlConnection conn = new SqlConnection(Session["Conection"].ToString());
        conn.Open();
        try
        {
            string strSQL;
            System.Data.SqlClient.SqlCommand cmd;
            System.Data.SqlClient.SqlDataReader dr;
            strSQL = sqlstr;
            cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
            cmd.Parameters.AddWithValue("@Year", Session["F_Year"].ToString().Trim());
            cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString().Trim());

            dr = cmd.ExecuteReader();
            dr.Read();
            if (dr.HasRows != false)
            {
                if (dr[0] != System.DBNull.Value)
                {
                    // The cast needs a SQL int column. Any other type throws InvalidCastException,
                    // which the catch turns into false. For example, 5 gives true and 0 gives
                    // false.
                    if ((int)dr[0] != 0)
                        return true;
                }
                return false;
            }
            return false;
        }
        catch (Exception ex)
        {
            objSarLog.CreateLog(ex.Message, strErrorfilepath, Session["PEmpID"].ToString().Trim());
            return false;
        }
        finally
        {
            conn.Close();
        }
    }

    /// <summary>
    /// Loads the type F detail rows into Session["ESIPFadd"] and gvESIPF. On error it logs, then
    /// either shows an alert when Session["loginST"] is "Success" or sends the browser to
    /// login.aspx.
    /// </summary>
    private void ESIPFAdd()
    {
        SqlConnection conn = new SqlConnection(Session["Conection"].ToString());
        try
        {
            conn.Open();

             string strSQL;
            strSQL = "Select * from potaxdecdet where potdtype ='F' and pottransyear =@Year and potempid = @EmpId order by potdid ";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
            cmd.Parameters.AddWithValue("@Year", Session["F_Year"].ToString().Trim());
            cmd.Parameters.AddWithValue("@EmpId", Session["PEmpID"].ToString().Trim());
            
            DataSet ds = new DataSet();
            SqlDataAdapter myDataAdapter = new SqlDataAdapter(cmd);
            myDataAdapter.Fill(ds);
            cmd.Dispose();
            Session["ESIPFadd"] = ds;
            gvESIPF.DataSource = ds;
            gvESIPF.DataBind();
        }
        catch (Exception ex)
        {
            objSarLog.CreateLog(ex.Message, strErrorfilepath, Session["PEmpID"].ToString().Trim());
            System.Web.UI.ScriptManager.RegisterStartupScript(btn80C_1_Save, btn80C_1_Save.GetType(),
                       "OPEN_WINDOW",
                        "<script language=\"javascript\"> if ('" + Session["loginST"] + "' == 'Success') { alert('" + ex.Message + "'); } else { window.location='login.aspx'; }</script>",
                                false);
        }
       
        finally
        {
            conn.Close();
        }

    }
    private void SecPlanAdditionalSave()
    {
        SqlConnection conn = new SqlConnection(Session["Conection"].ToString());
        conn.Open();
        conn.Close();
    }


    /// <summary>
    /// Clears the flag that btnPANValidate_Click sets to "TRUE".
    /// </summary>
    protected void btn80C_1_Validate_Click(object sender, EventArgs e)
    {
        Session["ClickOpenPAN"] = "FALSE";
    }
}
