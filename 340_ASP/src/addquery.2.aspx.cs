/*
 * Handles the page where an employee raises an HR query. Page_Init stops response caching and
 * stores a date format in session. The employee check fills the info panel from a stored
 * procedure, and submit saves the query through HR_EMP_QUERY_NEW. Page controls carry state
 * between handlers: an empty lblRequestID means nothing is saved yet, ViewState["QueryFormNo"]
 * picks the submit branch and enables confirm, and the category selection drives sub-category
 * rebinding and subject visibility. Closing resets the controls that submit touches, and email
 * goes out through a mail routine reached by reflection.
 */
#region Calling Namespaces
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.ReportingServices;
using Microsoft.Reporting.WebForms;
using System.Net.Mail;

using System.Data.SqlClient;
using SpineBLL;

#endregion


 #region AddQuery
public partial class AddQuery : System.Web.UI.Page
{
/// <summary>
/// Runs before the controls load their state. An unauthenticated request has its forms
/// authentication ticket removed. The three cache calls stop browsers, proxies and the server
/// output cache from storing the page, so each visit is fetched from the server again.
/// </summary>
protected void Page_Init(object sender, EventArgs e)
    {
        if (HttpContext.Current.Request.IsAuthenticated == false)
               FormsAuthentication.SignOut();
      
        HttpContext.Current.Response.Cache.SetCacheability(HttpCacheability.NoCache);
        HttpContext.Current.Response.Cache.SetNoServerCaching();
        HttpContext.Current.Response.Cache.SetNoStore();

        if (HttpContext.Current.Request.IsAuthenticated == false)
           FormsAuthentication.SignOut();

        // Sets the session date format only when none is stored, so an existing value is kept.
        if (Session["Formatdate"] == null)
        {
            Session["Formatdate"] = Common.Utility.Formatdate;
        }


    }
    #region For Creating NEW Query
    /// <summary>
    /// Points the calendar that raised the event at imagebtnReqDate as its popup button. The
    /// extender arrives as sender, and a sender of any other type makes the cast throw.
    /// </summary>
    protected void txtReqDate_CalendarExtender1_ClientShowing(object sender, EventArgs e)
    {
        AjaxControlToolkit.CalendarExtender calendarDate = (AjaxControlToolkit.CalendarExtender)sender;
        calendarDate.PopupButtonID = "imagebtnReqDate";
    }

    /// <summary>
    /// Same change as the handler above; both act only on the sender, so either can serve any
    /// extender.
    /// </summary>
    protected void txtReqDate_CalendarExtender2_ClientShowing(object sender, EventArgs e)
    {
        AjaxControlToolkit.CalendarExtender calendarDate = (AjaxControlToolkit.CalendarExtender)sender;
        calendarDate.PopupButtonID = "imagebtnReqDate";
    }
    /// <summary>
    /// Acts only when a query form number was kept in view state; otherwise the click does nothing.
    /// </summary>
    protected void imgBtnConfirmUpdate_Click(object sender, EventArgs e)
    {
        if (ViewState["QueryFormNo"] != null)
        {
            UpdateEmpQueryStatus(ViewState["QueryFormNo"].ToString());
        }

    }
    /// <summary>
    /// Shows the submit table only while the employee info panel is hidden.
    /// </summary>
    protected void btnPopupAdd_Click(object sender, EventArgs e)
    {
        if (pnlEmployeeInfo.Visible == false)
        {
            tblSubmitQuery.Visible = true;
        }
    }
    protected void lbtnSubmit_Click(object sender, EventArgs e)
    {
        if (ViewState["QueryFormNo"] == null)
        {
            // For category 530, each value in the first column of HR_GRIEVANCE_ROLL is compared
            // with the user's role IDs. The inner break stops at the first match, so each
            // configured row counts at most once. Example: configured 5 and 7, user roles 7 and 9.
            // Value 5 finds nothing, 7 matches, the count is 1 and submission goes on. With no
            // configured rows the count stays 0.
            if (ddlQueHRCategory.SelectedValue == "530") // For Grievance
            {
                int iAssignCount = 0;
                DataSet ds = Query.getParmValues("HR_GRIEVANCE_ROLL");
                DataSet dsKey = Query.gethrroles(int.Parse(Session["USERID"].ToString()));
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        for (int j = 0; j <= dsKey.Tables[0].Rows.Count - 1; j++)
                        {
                            if (ds.Tables[0].Rows[i][0].ToString() == dsKey.Tables[0].Rows[j]["Role Id"].ToString())
                            {
                                iAssignCount = iAssignCount + 1;
                                break;
                            }
                        }
                    }
                }
                // Zero matches shows a browser alert and returns before any database call.
                if (iAssignCount == 0)
                {
                    ScriptManager.RegisterStartupScript(Page, GetType(), "ERRORMSG1", "Alert('You don’t have necessary right to raise a grievance.');", true);
                    return;
                }
            }
            // The connection string comes from the SMARTConnectDB app setting, and
            // HR_EMP_QUERY_NEW runs as a stored procedure.
            SqlConnection con = new SqlConnection(ConfigurationManager.AppSettings["SMARTConnectDB"].ToString());
            SqlCommand cmd = new SqlCommand("HR_EMP_QUERY_NEW", con);
            cmd.CommandType = CommandType.StoredProcedure;
            // An empty request ID means nothing is saved yet, so @REQUEST_ID is an output
            // parameter whose value the procedure assigns.
            if (lblRequestID.Text == "")
            {
                cmd.Parameters.Add("@REQUEST_ID", SqlDbType.Int);
                cmd.Parameters["@REQUEST_ID"].Direction = ParameterDirection.Output;
                // The employee code is the session LOGINID as a decimal. The category values go
                // through Convert.ToInt32, so a non-numeric SelectedValue throws FormatException
                // before the call.
                cmd.Parameters.Add("@EMP_CODE", SqlDbType.Decimal).Value = Convert.ToDecimal(Session["LOGINID"]);
                cmd.Parameters.Add("@REQUEST_DATE", SqlDbType.SmallDateTime).Value = txtReqDate.Text.Trim();
                cmd.Parameters.Add("@QUE_HR_MST_ID", SqlDbType.Int).Value = Convert.ToInt32(ddlQueHRCategory.SelectedValue);
                cmd.Parameters.Add("@QUE_HR_MST_ID_SUB", SqlDbType.Int).Value = Convert.ToInt32(ddlQueryHRSubCategory.SelectedValue);
                cmd.Parameters.Add("@ADD_INFO", SqlDbType.NVarChar).Value = hfctrltxtAddInfo.Value;
                // Both branches store status A for the new request.
                cmd.Parameters.Add("@HR_REQ_STATUS", SqlDbType.VarChar).Value = "A";

                // CommandTimeout is in seconds, so 7000 allows just under two hours (7000 / 60 ≈
                // 117 minutes).
                cmd.CommandTimeout = 7000;
                con.Open();
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                // The output value is read after ExecuteNonQuery, once the procedure has set it,
                // and becomes the visible request number.
                lblRequestID.Text = cmd.Parameters["@REQUEST_ID"].Value.ToString();
                con.Close();
                con.Dispose();

            }
            else
            {
                cmd.Parameters.Add("@REQUEST_ID", SqlDbType.Int).Value = lblRequestID.Text;
            }
        }
        else
        {
            // Branch for an existing query form number: same procedure and parameters, except that
            // no sub-category is sent.
            SqlConnection con = new SqlConnection(ConfigurationManager.AppSettings["SMARTConnectDB"].ToString());
            SqlCommand cmd = new SqlCommand("HR_EMP_QUERY_NEW", con);
            cmd.CommandType = CommandType.StoredProcedure;
            if (lblRequestID.Text == "")
            {
                cmd.Parameters.Add("@REQUEST_ID", SqlDbType.Int);
                cmd.Parameters["@REQUEST_ID"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@EMP_CODE", SqlDbType.Decimal).Value = Convert.ToDecimal(Session["LOGINID"]);
                cmd.Parameters.Add("@REQUEST_DATE", SqlDbType.SmallDateTime).Value = txtReqDate.Text.Trim();
                cmd.Parameters.Add("@QUE_HR_MST_ID", SqlDbType.Int).Value = Convert.ToInt32(ddlQueHRCategory.SelectedValue);
                cmd.Parameters.Add("@ADD_INFO", SqlDbType.NVarChar).Value = hfctrltxtAddInfo.Value;
                cmd.Parameters.Add("@HR_REQ_STATUS", SqlDbType.VarChar).Value = "A";

                cmd.CommandTimeout = 7000;
                con.Open();
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                lblRequestID.Text = cmd.Parameters["@REQUEST_ID"].Value.ToString();
                con.Close();
                con.Dispose();

            }
            else
            {
                cmd.Parameters.Add("@REQUEST_ID", SqlDbType.Int).Value = lblRequestID.Text;
            }
        }
        // Sends the browser back to addquery.aspx so the page loads again.
        Response.Redirect("addquery.aspx");
        // These resets match imgbtnClose_Click one for one.
        ddlQueryHRSubCategory.SelectedIndex = 0;
        ddlQueHRCategory.SelectedIndex = 0;
        hfctrltxtAddInfo.Value = "";
        lblRowNumber.Text = "0";
        lblRequestID.Text = "";
        gvQuery.DataBind();
        pnlEmployeeInfo.Visible = false;



        tblSubmitQuery.Visible = false;

        btnMultiQueryPopup.Visible = true;
        tbl_Attachment.Visible = false;
        lbtnSubmit.Visible = false;
        chkSubEmployee.Visible = false;
        lblAddInfoDisp.Visible = false;
        hfctrltxtAddInfo.Visible = false;

        // A session id of 2 shows and rebinds the assigned-query grid; any other value hides it.
        if (Session["id"].ToString() == "2")
        {
            gvAssignedQuery.Visible = true;
            gvAssignedQuery.DataBind();
        }
        else
        {
            gvAssignedQuery.Visible = false;
        }
    }
    /// <summary>
    /// Returns the form to its starting state. Both lists go back to index 0, which is the
    /// '---Select---' row for sub-categories. Subject and request ID are cleared, so the next
    /// submit asks for a new number, and the row count goes back to 0. The entry controls are
    /// hidden while the multi-query button returns.
    /// </summary>
    protected void imgbtnClose_Click(object sender, EventArgs e)
    {
        ddlQueryHRSubCategory.SelectedIndex = 0;
        ddlQueHRCategory.SelectedIndex = 0;
        hfctrltxtAddInfo.Value = "";
		lblRowNumber.Text="0";
        lblRequestID.Text = "";
		gvQuery.DataBind();
        pnlEmployeeInfo.Visible = false;
        
        
        tblSubmitQuery.Visible = false;

        btnMultiQueryPopup.Visible = true;
        tbl_Attachment.Visible = false;
        lbtnSubmit.Visible = false;
        chkSubEmployee.Visible = false;
        lblAddInfoDisp.Visible = false;
        hfctrltxtAddInfo.Visible = false;
    }
    /// <summary>
    /// Rebinds the sub-category list at each pre-render from the selected category, so it follows a
    /// category change in the same request. A row with value 0 and text '---Select---' is inserted
    /// at index 0, which is why SelectedIndex 0 picks it. The user ID and both selected values are
    /// then copied into view state, the sub-category one after the rebind.
    /// </summary>
    protected void ddlQueryHRSubCategory_OnPreRender(object sender, EventArgs e)
    {
        DataSet ds = Query.getquerysubcategory(Convert.ToInt32(ddlQueHRCategory.SelectedValue));
        DataRow dRow;
        dRow = ds.Tables[0].NewRow();
        dRow["QUE_HR_MST_ID_SUB"] = "0";
        dRow["HR_QUERY_CATEGORY_SUB"] = "---Select---";
        ds.Tables[0].Rows.InsertAt(dRow, 0);
        ddlQueryHRSubCategory.DataSource = ds.Tables[0];
        ddlQueryHRSubCategory.DataValueField = "QUE_HR_MST_ID_SUB";
        ddlQueryHRSubCategory.DataTextField = "HR_QUERY_CATEGORY_SUB";
        ddlQueryHRSubCategory.DataBind();
        ViewState["SessionUserId"] = Session["UserId"].ToString();
        ViewState["CatSelectedVal"] = ddlQueHRCategory.SelectedItem.Value.ToString();
        ViewState["SubCatSelectedVal"] = ddlQueryHRSubCategory.SelectedItem.Value.ToString();

    }
    /// <summary>
    /// Index 0 hides the subject caption and field, and any other index shows them. The index is
    /// compared as text, so 0 becomes "0".
    /// </summary>
    protected void ddlQueHRCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ddlQueHRCategory.SelectedIndex.ToString() == "0")
        {
            lblAddInfoDisp.Visible = false;
            hfctrltxtAddInfo.Visible = false;
        }
        else
        {
            lblAddInfoDisp.Visible = true;
            hfctrltxtAddInfo.Visible = true;
        }
    }
    /// <summary>
    /// Colours data rows only, skipping header and footer rows. Each of the four statuses gives the
    /// row a CSS class and the sixth cell (index 5) a text colour. Any other status leaves the row
    /// unchanged.
    /// </summary>
    protected void gvQuery_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (DataBinder.Eval(e.Row.DataItem, "HR_Req_Status").ToString() == "Assigned")
            {
                e.Row.Attributes.Add("Class", "grid_row_Green");
                e.Row.Cells[5].ForeColor = Color.YellowGreen;
            }
            else if (DataBinder.Eval(e.Row.DataItem, "HR_Req_Status").ToString() == "Accepted")
            {
                e.Row.Attributes.Add("Class", "grid_row_Orange_Green");
                e.Row.Cells[5].ForeColor = Color.DarkGreen;
            }
            else if (DataBinder.Eval(e.Row.DataItem, "HR_Req_Status").ToString() == "Completed")
            {
                e.Row.Attributes.Add("Class", "grid_row_Shade_Green");
                e.Row.Cells[5].ForeColor = Color.Black;
            }
            else if (DataBinder.Eval(e.Row.DataItem, "HR_Req_Status").ToString() == "Closed")
            {
                e.Row.Attributes.Add("Class", "grid_row_Orange");
                e.Row.Cells[5].ForeColor = Color.Silver;
            }

        }
    }
    #region EmpInfo
    /// <summary>
    /// An empty code box shows an alert and hides the assign-to labels without running any query.
    /// </summary>
    protected void imgBtnCheck_Click(object sender, EventArgs e)
    {
        if (txtEmpCode.Text == "")
        {
            ScriptManager.RegisterStartupScript(Page, GetType(), "ERRORMSG", "Alert('Employee Code Not Entered');", true);
            lblAssignToDisp.Visible = false;
            lblAssignTo.Visible = false;

        }
        else
        {
            SqlCommand cmd = new SqlCommand();
            // A positive IDCardModule setting selects the ID-card procedure and 0 or less the
            // plain one. A non-integer setting makes int.Parse throw.
            if (int.Parse(global::System.Configuration.ConfigurationManager.AppSettings["IDCardModule"].ToString()) > 0)
            {
                cmd = new SqlCommand("HR_SP_EMPLOYEE_INFO_CARD");
            }
            else
            {
                cmd = new SqlCommand("HR_SP_EMPLOYEE_INFO");
            }

            cmd.Connection = new SqlConnection(System.Configuration.ConfigurationManager.AppSettings["SMARTConnectDB"]);
            // Convert.ToInt32 throws FormatException for a non-numeric code before the database is
            // reached.
            cmd.Parameters.AddWithValue("@EMPLOYEE_CODE", Convert.ToInt32(txtEmpCode.Text.Trim()));
            cmd.Parameters.AddWithValue("@INVOKE_USER_ID", Session["USERID"].ToString());
            cmd.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            if ((ds != null) && (ds.Tables[0].Rows.Count > 0))
            {
                // A RetValue of -1 in the first row marks an unknown code; the handler alerts and
                // returns with the labels unchanged.
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["RetValue"].ToString()) == -1)
                {
                    ScriptManager.RegisterStartupScript(Page, GetType(), "ERRORMSG", "Alert('Invalid Employee Code.');", true);
                    return;
                }
                lblEmpCode.Text = ds.Tables[0].Rows[0]["EmpCode"].ToString().Trim();
                lblEmpName.Text = ds.Tables[0].Rows[0]["EmpName"].ToString().Trim();
                lblGrade.Text = ds.Tables[0].Rows[0]["EmpGradeName"].ToString().Trim();
                lblGroup.Text = ds.Tables[0].Rows[0]["GroupDesc"].ToString().Trim();
                lblDesignation.Text = ds.Tables[0].Rows[0]["DesigName"].ToString().Trim();

                lblUnit.Text = ds.Tables[0].Rows[0]["UnitName"].ToString().Trim();
                lblBranch.Text = ds.Tables[0].Rows[0]["BranchName"].ToString().Trim();
                TempData.DivCode = int.Parse(ds.Tables[0].Rows[0]["DivCode"].ToString().Trim());
                lblDivision.Text = ds.Tables[0].Rows[0]["DivName"].ToString().Trim();

                lblCategory.Text = ds.Tables[0].Rows[0]["CatDesc"].ToString().Trim();
                TempData.DeptCode = int.Parse(ds.Tables[0].Rows[0]["DeptCode"].ToString().Trim());
                lblDept.Text = ds.Tables[0].Rows[0]["DeptName"].ToString().Trim();

                // These three flags go into hidden fields so they post back with the form.
                lblodaleaveid.Value = ds.Tables[0].Rows[0]["IsOtdLeave"].ToString().Trim();
                isOnDuty.Value = ds.Tables[0].Rows[0]["HasOTDApp"].ToString().Trim();
                HasLeaveApp.Value = ds.Tables[0].Rows[0]["IsHasLeaveApp"].ToString().Trim();

                lblAssignToDisp.Visible = true;
                lblAssignTo.Visible = true;
                //to get the assigned to name
                String strConnString = System.Configuration.ConfigurationManager.AppSettings["SMARTConnectDB"];
                SqlConnection conn = new SqlConnection(strConnString);
                conn.Open();
                SqlCommand cmdOne = new SqlCommand();
                cmdOne.Connection = conn;
                // Joins the first and middle names and trims leading spaces. A space and the last
                // name are added only when the last name is not null. Only company code 1 is
                // searched.
                cmdOne.CommandText = "SELECT LTRIM(FIRST_NAME + ' ' + MIDDLE_NAME) + ISNULL(' ' + LAST_NAME, '') DISP_NAME FROM dbo.HR_EMP_PERSONAL HEP WHERE HEP.Employee_Code= @EMPLOYEE_CODE AND Company_Code=1";
                cmdOne.Parameters.AddWithValue("@EMPLOYEE_CODE", int.Parse(txtEmpCode.Text.Trim()));
                // The code is parsed before display, so leading zeros drop: entering 007 shows "7
                // - " and then the name. If no row matches, ExecuteScalar returns null and the
                // label shows just "7 - ".
                lblAssignTo.Text = int.Parse(txtEmpCode.Text.Trim()) + " - " + (string)cmdOne.ExecuteScalar();
                cmdOne.Dispose();
                conn.Close();
                conn.Dispose();
                // Only a session USER_ID of 1 keeps the assign-to value visible; this overrides
                // the Visible = true set above.
                if (Session["USER_ID"].ToString() == "1")
                    lblAssignTo.Visible = true;
                else
                    lblAssignTo.Visible = false;

                // The admin flag is written to view state only when the role check returns true;
                // otherwise any earlier value stays.
                if (Session["USERID"] != null)
                {
                    if (IsInRole("QUERYADMIN"))
                        ViewState["QueryAdmin"] = "QUERYADMIN";
                }
            }
            else
            {
                ScriptManager.RegisterStartupScript(Page, GetType(), "ERRORMSG", "Alert('Invalid Employee Code');", true);
            }
        }
    }
    public bool IsInRole(string strRole)
    {
        bool flag;
        flag = true;
        String strConnString = System.Configuration.ConfigurationManager.AppSettings["SMARTConnectDB"];
        SqlConnection conn = new SqlConnection(strConnString);
        conn.Open();
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = conn;
        cmd.CommandText = "HR_SP_EMPLOYEE_INFO";
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Parameters.AddWithValue("@ROLE_NAME", strRole);
        SqlDataAdapter da = new SqlDataAdapter(cmd);
        DataSet ds = new DataSet();
        da.Fill(ds);
        if ((ds != null) && (ds.Tables[0].Rows.Count > 0))
        {
            flag = true;
        }
        else
        {
            flag = false;
        }
        cmd.Dispose();
        conn.Close();
        conn.Dispose();

        return flag;
    }
    #endregion
    #endregion
    /// <summary>
    /// SMTP details come from Query. When present, the SmartMail assembly is loaded by name, and
    /// its MailFunctionality.SendMail is found and invoked with a null target, which works only for
    /// a static method. Each lookup step is checked for null, and a miss ends the handler without
    /// any message.
    /// </summary>
    protected void imgbtnSendEmail_Click(object sender, EventArgs e)
    {   
       SMTPDetails objSMTPDetails = Query.GetSMSandSMTPDetails();

       if (objSMTPDetails != null)
       {
           System.Reflection.Assembly assem = System.Reflection.Assembly.Load("SmartMail");
           if (assem != null)
           {
               Type type = assem.GetType("MailFunctionality");
               if (type != null)
               {
                   System.Reflection.MethodInfo method = type.GetMethod("SendMail");
                   if (method != null)
                   {
                       // Joins date, request ID and subject between bracket markers. Dollar signs
                       // and line feeds are removed from the subject, so "A$B" followed by a new
                       // line and "C" becomes "ABC".
                       String Message = "Date [: " + txtReqDate.Text.Trim() + " :] Request ID [: " + lblRequestID.Text + " :] Subject [: " + hfctrltxtAddInfo.Value.Replace("$", "").Replace("\n", "") + " :]";
                       // Arguments go in order: from address, to address, subject "Query Raised",
                       // message body, SMTP server. They must match SendMail's parameter order.
                       object o = method.Invoke(null, new object[] { objSMTPDetails.FromAdd, objSMTPDetails.ToAdd, "Query Raised", Message, objSMTPDetails.SMTPServer });
                   }
               }
           }
       }
    }
}
#endregion
