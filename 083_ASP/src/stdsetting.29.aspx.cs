/*
 * Serves the standard settings page. It loads lookup lists on the first request, writes rule,
 * upload-image and greeting settings when Save is clicked, and stamps and logs voucher date
 * changes. cmdSave_Click runs the sequence: it rejects an unselected category type and reads the
 * session dates. It then calls voucherNoDateProc, records the documents path and opens or joins a
 * transaction. Finally it calls Createscript, which inserts or updates the HR_Rulesettings row,
 * stores an uploaded image under a free file name and updates the four greeting templates and
 * their notification times. Session values, ViewState digit counts and shared fields such as
 * strCondition and strValues carry state between these methods.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class StdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Category type chosen in ddlst, taken by index. It is passed by reference into Createscript,
    /// where it becomes the CatId in every query.
    /// </summary>
    private int Cat;

    private DataSet Ds, Ds1, Ds2, Ds3;
    private object Sql;

    /// <summary>
    /// Lookup lists and the payroll lock handler run only on the first GET. On postbacks the
    /// controls keep their values from view state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Filltype();
            FillFileUploadValue();
            BindEmployeeDuty();
            // Runs the date-change handler directly, with null sender and args, to apply its logic
            // to the initial date value.
            dtppayrolllock_SelectedDateChanged(null, null);
        }
    }

    protected void BindEmployeeDuty()
    {
        // Builds the three duty modes inline as a union: 0 Auto, 1 Manual, 2 System Auto /
        // Approval, ordered by the first column.
        Sql = "Select 0 ProcessId,'Auto' Description Union Select 1 ProcessId ,'Manual' Description Union Select 2 ProcessId ,'System Auto / Approval' Description Order by 1";
        cls.FillDropDatawithDataView(ref ddlEmployeeDuty, ref Sql, ref strDescrption, ref strValue, 0);
    }

    private void Filltype()
    {
        // Row 0 is the "--Select--" placeholder, which cmdSave_Click treats as no category chosen
        // because it reads the selected index.
        cls.FillCombo(ref ddlst, "Select 0 Type, '--Select--' Category Union Select 1 Type ,'Same for all Categories' Category Union Select 2 Type ,'Different based on Category' Category Union Select 3 Type ,'Separate Setup for Each Category' Category");
    }

    /// <summary>
    /// Copies the first rule row into the form. Nothing is changed when the DataSet is null or its
    /// first table is empty.
    /// </summary>
    private void FillRuleData()
    {
        Applicationsetings set = new Applicationsetings(Conn);
        Ds = set.FillRuleData(this.Page);
        if (!(Ds == null))
        {
            if (Ds.Tables[0].Rows.Count > 0)
            {
                //To maintain Error data table --Cls
                objAppVar.strErrDbName = (string)Ds.Tables[0].Rows[0]["HR_DB"];
                objAppVar.strErrTableName = (string)Ds.Tables[0].Rows[0]["HR_Rulesettings"];
                txtcatename.Text = Ds.Tables[0].Rows[0]["Category"].ToString();

                // The flag is compared as the text "True", so any other value, including an empty
                // one, shows the manual category-id controls.
                if (Ds.Tables[0].Rows[0]["AutoEMPCode"].ToString() == "True")
                {
                    Txtcateempid.Visible = false;
                    Label10.Visible = false;
                    Rtbcatename.Visible = false;
                    rfv.Visible = false;
                }
                else
                {
                    Txtcateempid.Visible = true;
                    Label10.Visible = true;
                    Rtbcatename.Visible = true;
                    rfv.Visible = true;
                }
                //Manual Categoty id 
                Txtcateempid.Text = Ds.Tables[0].Rows[0]["ManualCateID"].ToString();
                txtcateempid.Text = Ds.Tables[0].Rows[0]["CatePrefix"].ToString();

                txtempid.Text = Ds.Tables[0].Rows[0]["EmpPrefix"].ToString();
                txtdigits.Text = Ds.Tables[0].Rows[0]["Catedigits"].ToString();
                Txtempdigits.Text = Ds.Tables[0].Rows[0]["Empdigits"].ToString();
                hdfdigits.Value = Ds.Tables[0].Rows[0]["Catedigits"].ToString();
                // Kept in ViewState so Createscript can put the original digit counts back into
                // the text boxes when its validation rejects a value.
                ViewState["CatDigits"] = Ds.Tables[0].Rows[0]["Catedigits"].ToString();
                ViewState["EmpDigits"] = Ds.Tables[0].Rows[0]["Empdigits"].ToString();
            }
        }
    }

    /// <summary>
    /// Saves the rule settings, then stores an optional image and the four greeting templates. It
    /// returns null on every path, so callers cannot tell the validation exits from the finished
    /// save by the return value.
    /// </summary>
    public DataSet Createscript(ref int preid, ref int edid, ref int Cat, TextBox txtempprefix, TextBox txtcateprefix, TextBox txtempdigit, TextBox txtcatedigit, System.Web.UI.WebControls.RadioButtonList rbtnlistempid, TextBox txtcatename, System.Web.UI.WebControls.RadioButtonList rbtnlistcateid, TextBox txtmaxpinterLines, string filepath, ref string flname, ref int ssError)
    {
        strColumnNames = " CatPrefix,CatDigits,EmpPrefix,EmpDigits,Category,AutoEmpCode,MaxPrinterLines,ManualCateId ";
        // A blank radio selection is set to "0" because the category-id value is inserted into the
        // SQL values unquoted and must not be empty.
        if (rbtnlistempid.SelectedValue.Trim().Length == 0)
            rbtnlistempid.SelectedValue = 0.ToString();
        if (rbtnlistcateid.SelectedValue.Trim().Length == 0)
            rbtnlistcateid.SelectedValue = 0.ToString();

        // Both text boxes are overwritten with the digit counts before the checks below compare
        // against them.
        txtempid.Text = Txtempdigits.Text;
        txtcateempid.Text = hdfdigits.Value;
        // Compares character counts, not numbers. Example: hdfdigits "5" and txtdigits "12" give 2
        // > 1, so an alert is shown, txtdigits is restored from ViewState and the save stops.
        if (txtdigits.Text.Length > hdfdigits.Value.Length)
        {
            System.Text.StringBuilder strMsg = new System.Text.StringBuilder();
            string strReplace = hdfdigits.Value;
            strMsg.Append("alert('No. of Digits in Category Id should be less than or equal to {" + Convert.ToInt32(strReplace) + "}.');return false;");
            txtdigits.Text = ViewState["CatDigits"].ToString();
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "alert", strMsg.ToString(), true);
            return null;
        }
        if (Txtempdigits.Text.Length > txtempid.Text.Length)
        {
            System.Text.StringBuilder strMsg = new System.Text.StringBuilder();
            string strReplace = txtempid.Text;
            strMsg.Append("alert('No. of Digits in Employee Id should be less than or equal to {" + Convert.ToInt32(strReplace) + "}.');return false;");
            Txtempdigits.Text = ViewState["EmpDigits"].ToString();
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "alert", strMsg.ToString(), true);
            return null;
        }

        // Values are positional and must stay aligned with strColumnNames. The eighth entry, the
        // manual category id, comes from Txtcateempid.
        strValues = cls.quote(txtempprefix.Text) + "," + cls.quote(txtdigits.Text) + "," + cls.quote(txtcateprefix.Text) + "," + cls.quote(Txtempdigits.Text) + "," + cls.quote(txtcatename.Text) + "," + rbtnlistcateid.SelectedValue + "," + cls.quote(txtmaxpinterLines.Text) + "," + cls.quote(Txtcateempid.Text);

        n = 0;
        strCondition = " PreId= " + preid + " and EdId=" + edid + " and CatId=" + Cat + " and LocId=0 and CompId=0 and SessionId=" + SessionCurrId;
        Ds2 = cls.FillData("HR_Rulesettings,HR_Categories", " HR_Rulesettings.*", " and HR_Rulesettings.CatId=HR_Categories.CatId and HR_Rulesettings.PreId= " + preid + " and HR_Rulesettings.EdId=" + edid + " and HR_Rulesettings.CatId=" + Cat + " and HR_Rulesettings.LocId=0 and HR_Rulesettings.CompId=0   and HR_Rulesettings.SessionId = " + SessionCurrId);
        // With no matching row for this pre, edition, category and session, a new row is inserted;
        // otherwise the existing one is updated.
        if (Ds2.Tables[0].Rows.Count == 0)
        {
            if (cls.Save("HR_Rulesettings", strColumnNames, strValues, Cat) == true)
                n = n + 1;
        }
        else
        {
            if (cls.Update("HR_Rulesettings", strColumnNames, strValues, " Where" + strCondition, Cat) == true)
                n = n + 1;
        }

        if (n != 0)
        {
            if (filepath != "")
            {
                int k;
                // Only names whose extension maps to an image/ MIME type are stored. Other uploads
                // are skipped silently.
                if (fupimage.FileName.Trim() != "" && MimeMapping.GetMimeMapping(fupimage.FileName).StartsWith("image/", StringComparison.OrdinalIgnoreCase))
                {
                    string strfname, fileExt, filename;
                    strfname = System.IO.Path.GetFileName(fupimage.FileName);
                    fileExt = System.IO.Path.GetExtension(fupimage.FileName);
                    filename = System.IO.Path.GetFileNameWithoutExtension(fupimage.FileName);

                    // Looks for a free name. Example: if photo.png exists, k=1 tries photo-1.png,
                    // then k=2 tries photo-2.png, and so on. When all 20 checks find an existing
                    // file, nothing is saved and flname stays as passed in.
                    for (k = 1; k <= 20; k++)
                    {
                        if (System.IO.File.Exists(System.IO.Path.Combine(Server.MapPath("~/StdStup") + "/images/", strfname)) == true)
                        {
                            strfname = filename + "-" + k + fileExt;
                        }
                        else
                        {
                            var upload = fupimage;
                            upload.SaveAs(System.IO.Path.Combine(Server.MapPath("~/StdStup") + "/images/", strfname));
                            flname = strfname;
                            filepath = "";
                            break;
                        }
                    }
                }

            }
        }
        int GreetingsUpdate = 0;

        // Four passes: 0 birthday greeting, 1 birthday reminder, 2 anniversary greeting, 3
        // anniversary reminder. Each pass picks its time box, template box and notification type.
        while (GreetingsUpdate < 4)
        {
            string mId = "0";
            string NotificationTime = null;
            string GreetingsTime = null;
            string mScreenMessage = null;
            int mScreenMessageCount = 0;

            switch (GreetingsUpdate)
            {
                case 0: //Birthday Greeting
                    {
                        NotificationTime = txtbirthdaygreetingtime.Text;
                        // Converts the entered time to a 12-hour string. For example "14:30"
                        // becomes "02:30:00 PM". Text that cannot be parsed throws a
                        // FormatException.
                        GreetingsTime = Convert.ToDateTime(NotificationTime).ToString("hh:mm:ss tt");
                        mScreenMessage = Conn.ExecuteScalar("select strHtml from " + DB + "..HR_Mails where intid=(select intID from " + DB + "..HR_Mailnofitications where intType = 0)");
                        // A missing template row is treated as empty text so the comparison below
                        // can still run.
                        if (mScreenMessage == null)
                            mScreenMessage = "";
                        mScreenMessageCount = txtbirthdaygreetingtemplate.Text.Length;
                        mId = "0";
                        break;
                    }
                case 1: //Bithday Reminder
                    {
                        NotificationTime = txtbirthdayremindertime.Text;
                        GreetingsTime = Convert.ToDateTime(NotificationTime).ToString("hh:mm:ss tt");
                        mScreenMessage = Conn.ExecuteScalar("select strHtml from " + DB + "..HR_Mails where intid=(select intID from " + DB + "..HR_Mailnofitications where intType = 14)");
                        if (mScreenMessage == null)
                            mScreenMessage = "";
                        mScreenMessageCount = txtbirthdayremindertemplate.Text.Length;
                        mId = "14";
                        break;
                    }

                case 2:
                    {
                        NotificationTime = txtanniversarygreetingtime.Text;
                        GreetingsTime = Convert.ToDateTime(NotificationTime).ToString("hh:mm:ss tt");
                        mScreenMessage = Conn.ExecuteScalar("select strHtml from " + DB + "..HR_Mails where intid=(select intID from " + DB + "..HR_Mailnofitications where intType = 0)");
                        if (mScreenMessage == null)
                            mScreenMessage = "";
                        mScreenMessageCount = txtanniversarygreetingtemplate.Text.Length;
                        mId = "0";
                        break;
                    }
                case 3:
                    {
                        NotificationTime = txtanniversaryremindertime.Text;
                        GreetingsTime = Convert.ToDateTime(NotificationTime).ToString("hh:mm:ss tt");
                        mScreenMessage = Conn.ExecuteScalar("select strHtml from " + DB + "..HR_Mails where intid=(select intID from " + DB + "..HR_Mailnofitications where intType = 15)");
                        if (mScreenMessage == null)
                            mScreenMessage = "";
                        mScreenMessageCount = txtanniversaryremindertemplate.Text.Length;
                        mId = "15";
                        break;
                    }
            }
            dsTask = new DataSet();
            string notContent = null;
            // The pass number is used as the greeting type. The first row's NotificationContent,
            // when present, is passed on to notificationupdate.
            dsTask = appset.FillGreetings(GreetingsUpdate.ToString(), 0);
            if (dsTask.Tables[0].Rows.Count > 0)
            {
                notContent = dsTask.Tables[0].Rows[0]["NotificationContent"].ToString();
            }

            // The stored HTML is compared with the birthday greeting box in every pass. When they
            // differ, the pass writes its own template box into HR_Mails.
            if (mScreenMessage != txtbirthdaygreetingtemplate.Text)
            {
                mScreenMessage = "Select Count(intID) from " + DB + "..HR_Mails where intid in(select intID from " + DB + "..HR_Mailnofitications where intType = " + mId + ")";
                objSqlCmd = new SqlCommand(mScreenMessage);
                int Updated = 0;
                int mscreencount = Convert.ToInt32(Conn.ExecuteScalar(mScreenMessage));
                switch (GreetingsUpdate)
                {
                    case 0:
                        {
                            Updated = Conn.ExecuteNonQuery("update HR_Mails set strHtml=" + cls.quote(txtbirthdaygreetingtemplate.Text) + " where intid in(select intID from HR_Mailnofitications where intType =" + mId + ")");
                            break;
                        }
                    case 1:
                        {
                            Updated = Conn.ExecuteNonQuery("update HR_Mails set strHtml=" + cls.quote(txtbirthdayremindertemplate.Text) + " where intid in(select intID from HR_Mailnofitications where intType =" + mId + ")");
                            break;
                        }
                    case 2:
                        {
                            Updated = Conn.ExecuteNonQuery("update HR_Mails set strHtml=" + cls.quote(txtanniversarygreetingtemplate.Text) + " where intid in(select intID from HR_Mailnofitications where intType =" + mId + ")");
                            break;
                        }
                    case 3:
                        {
                            Updated = Conn.ExecuteNonQuery("update HR_Mails set strHtml=" + cls.quote(txtanniversaryremindertemplate.Text) + " where intid in(select intID from HR_Mailnofitications where intType =" + mId + ")");
                            break;
                        }
                }

            }
            // Runs for every pass whether or not the template changed, with the converted time and
            // the shared strCondition.
            notificationupdate(null, null, NotificationTime, GreetingsTime, notContent, SqlTransaction, strCondition, GreetingsUpdate, 0);

            GreetingsUpdate += 1;
        }

        return null;
    }

    protected void cmdSave_Click(object sender, System.EventArgs e)
    {
        int edid;
        int preid;
        // Both values are unboxed straight from Session, so a missing entry throws before anything
        // is saved.
        preid = (int)Session[Constants.SessionPreid];
        edid = (int)Session[Constants.SessionEdid];

        Cat = ddlst.SelectedIndex;

        string scriptShow = "";
        int intMonths = 0;

        // Index 0 is the "--Select--" row. The script alerts and focuses the list, and the save
        // stops.
        if (Cat == 0)
        {
            scriptShow = "alert('Select Category Type');document.getElementById('" + ddlst.ClientID + "').focus()";
            ScriptManager.RegisterStartupScript(Page, this.GetType(), "", scriptShow, true);
            return;
        }

        // "  " SESSION MANAGEMENT  '''''''''''''''''''''''''
        DataSet DSSession = new DataSet();
        DataSet ds = new DataSet();

        strCondition = " PreId= " + preid + " and EdId=" + edid + " and CatId=" + Cat + " and SessionId=" + SessionCurrId + " and locid=0 and compid=0 ";
        DSSession = cls.FillData("HR_RuleSettings", " InfSessionStartDate as SessionStartDate, InfSessionEndDate as SessionEndDate ", strCondition);
        // When no session dates are stored on the rule row, they are read from HR_Sessions
        // instead.
        if (DSSession.Tables[0].Rows.Count <= 0)
        {
            strCondition = " PreId= " + preid + " and EdId=" + edid + " and CatId=" + Cat + "  and locid=0 and compid=0 ";
            objAppVar.strSqlCommand = "select SessionStartDate, SessionEndDate From " + objAppVar.strSessDBName + " HR_Sessions where SessionId=" + SessionCurrId + "  ";
            strValues = objAppVar.strSqlCommand;
            strColumnNames = "SessionStartDate,SessionEndDate";

            ds = cls.FillData(strColumnNames, strValues, strCondition);
        }


        voucherNoDateProc();
        if (n == 0)
        {
            scriptShow = "alert('date is not in between session start date and end date');";
            ScriptManager.RegisterClientScriptBlock(Page, this.GetType(), "script1", scriptShow, true);
            return;
        }
        //"  " SESSION MANAGEMENT END '''''''''''''''''''''''

        string strLookSql = "Select Count(*) from HR_CompanyLooks where preid=" + preid + " and EdId=" + edid + " and MapDocPath=" + cls.quote(txtMapDocPath.Text) + "";
        // Adds a looks record for this documents path only when none exists yet for this pre and
        // edition.
        if (cls.IfRecordExists(ref strLookSql, ref intMonths) == true)
        {
            if (intMonths == 0)
            {
                cls.CreateLook("hr_companylooks", cls.quote(txtMapDocPath.Text), "MapDocPath", "PreID=" + preid + " and EdId=" + edid + " ");
            }
        }

        string fileName, filepath, strPrefix;

        filepath = fupimage.FileName.ToUpper();
        strPrefix = txtprefix.Text.ToUpper();
        // Joins an existing transaction if there is one. TransactionCreator records whether this
        // call opened it.
        if (SqlTransaction == null)
        { // Not already in transaction?
            OpenConnection();
            SqlTransaction = Conn.BeginTransaction();
            TransactionCreator = true; // I created it and I will clean up.
        }
        else
        {
            TransactionCreator = false; // Not created by me, so don't clean up.
        }
        objSqlCmd.Transaction = SqlTransaction;


        fileName = "";
        // The upload name is upper-cased before it is passed, and Createscript only checks that it
        // is not empty. The saved file name comes back through fileName.
        Createscript(ref preid, ref edid, ref Cat, txtprefix, txtcertificateprefix, txtcerificatedigit, txtdigits, rbtnlistempid, txtcatename, rbtnlistcateid, txtmaxpinterLines, filepath, ref fileName, ref ssError);

    }
    protected void cmdcancel_Click(object sender, System.EventArgs e)
    {
        Response.Redirect("Default.aspx");
    }

    /// <summary>
    /// For data rows, gives each drop-down found as a cell's second control the page's theme skin
    /// when it has none, then passes it to EnableSkinAcrossDevice.
    /// </summary>
    protected void gvUserMgtProp_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            foreach (TableCell tc in e.Row.Cells)
            {
                if (tc.Controls.Count > 1)
                {
                    if (tc.Controls[1] != null)
                    {
                        DropDownList ddl = tc.Controls[1] as DropDownList;
                        if (ddl != null)
                        {
                            if (ddl.SkinID == null)
                            {
                                ddl.SkinID = Page.StyleSheetTheme;
                            }
                            cls.EnableSkinAcrossDevice(ddl);
                        }
                    }
                }
            }

        }
    }

    /// <summary>
    /// Stamps the rule row with the updating user, client details and host, then compares the
    /// stored last voucher date with txtVoucDate and logs a setup change when they differ.
    /// </summary>
    public void voucherNoDateProc()
    {
        var tran_log = new printLogDataType();
        int preid;
        int edid;

        preid = (int)Session[Constants.SessionPreid];
        edid = (int)Session[Constants.SessionEdid];

        try
        {
            strColumnNames = " UpdUId , ipaddress, updPlace,HOST_NAME ";

            // Builds the user key from session ids. Example: company 1, user 2, preid 3, edid 4
            // gives 1 + 20 + 30000 + 4000 = 34021.
            strValues = "(select userid from vuser where preid=" + ((int)Session[Constants.SessionCompId] + ((int)Session[Constants.SessionLoginUserId] * 10) + (preid * 10000) + (edid * 1000)) + "), " + cs.quote(forceBrowserCheckClient()) + ",'AppVariable','" + HttpContext.Current.Session[Constants.ipFromBC] + "'";


            if (cls.Update("HR_RULESETTINGS", strColumnNames, strValues, " where preid = " + preid + " and edid =" + edid + " and compid = 0 and locid = 0 and catid=" + (int)Session[Constants.SessionCatId] + " and SessionId=" + SessionCurrId, 0))
            { }

            string viewcon;
            // Style 105 formats the date as dd-mm-yyyy and parses it back, which drops the time so
            // only the date part is compared.
            strValues = "convert(datetime, convert(varchar, InfLastVoucherUpdatedDate,105) , 105) as LastVoucherUpdatedDate";
            viewcon = "vSession";
            strCondition = "where infpreid=" + preid + " and infedid=" + edid + " and infcatid=" + (int)Session[Constants.SessionCatId] + " and infsessionId = " + SessionCurrId;

            DataSet Ds2 = cls.FillData(viewcon, strValues, strCondition);

            // An empty or badly formatted voucher date throws here, and the exception leaves the
            // method through the catch below.
            DateTime dtUpdateDate = Convert.ToDateTime(txtVoucDate.Text.Trim());
            if (Ds2.Tables[0].Rows.Count > 0 && Convert.ToDateTime(Ds2.Tables[0].Rows[0]["LastVoucherUpdatedDate"]) != dtUpdateDate)
            {
                tran_log.CallIn_Tranlog(preid, edid, (int)enumTranDBTypes.EN_HRDB, (int)Session[Constants.SessionCompId], (int)Session[Constants.SessionLoginUserId],
                (int)enumTranMenus.M_HR_SETUP, (int)enumTranMenuOptions.M_HR_SETUP_COMPANY_DETAILS,
                (int)enumTranOptions.M2_HR_SETUP_MODIFY, DateTime.Now, txtVoucDate.Text.Trim(), "", "");
            }
        }
        catch(Exception ex) 
        {
            throw ex;
        }
    }
}
