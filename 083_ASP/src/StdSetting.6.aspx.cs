/*
 * Reads the page's general web settings from text boxes, check boxes and drop-down lists into a
 * three-column table of SetupType, SetupValue and DisplayValue rows, and returns that table to its
 * caller. As each row is built, the control's client id and current value are passed to
 * SettingsLog.InsertUpdateDt together with one DataTable that lives in ViewState under
 * "dtOther_Web_Sett" and is stored back there at the end, so it carries over between postbacks.
 * LDAP rows come from a second ViewState table, "LDAPServerSetup", which must have been filled on
 * an earlier request for those rows to appear. The other handlers send the user to the start page
 * on cancel and request a fixed page over HTTP.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineBALWorkFlow;


public partial class StdSetting : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState 
{


    /// <summary>
    /// Builds one settings row per control in a fixed order and returns the table without saving it
    /// anywhere. The row count depends on two inputs. With n rows in the LDAP table, the result
    /// holds 25 + 2n rows when the code-of-conduct box is unchecked and 52 + 2n when it is checked,
    /// so n = 2 gives 29 or 56. A check box becomes "Y" or "N" in SetupValue but "checked" or
    /// "unchecked" in the logged value, so the two tables spell the same state differently.
    /// </summary>
    private DataTable CreateTableOtherWebSetup()
    {
        // Starts with no columns and no rows. On the first save of a session nothing is stored
        // under this key, so this empty table is what every InsertUpdateDt call below receives.
        DataTable dt=new DataTable();
        if(ViewState["dtOther_Web_Sett"] != null)
        {
           // The cast assumes the value under this key is a DataTable; any other type throws
           // InvalidCastException before a single row is built. From here on the same instance is
           // handed to every log call and written back at the end.
           dt = (DataTable)ViewState["dtOther_Web_Sett"];
        }

        // Created fresh on each call, so rows from an earlier save never carry over into the
        // result, whereas the ViewState change table does carry over.
        DataTable dtSetups = new DataTable("WebSetUp");
        dtSetups.Columns.Clear();
        // The three columns are added without a type, so they default to string, and every value
        // put into them below is a string.
        dtSetups.Columns.Add("SetupType");
        dtSetups.Columns.Add("SetupValue");
        dtSetups.Columns.Add("DisplayValue");

        DataRow drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "BirthdayRemAfterDay";
        // Text box values go into the row as typed but are logged trimmed, so a box holding " 7 "
        // gives SetupValue " 7 " and a logged value of "7".
        drSetups["SetupValue"] = txtbirthdayremafterdays.Text;
        // Every row this method creates gets this same DisplayValue, so all rows in the result can
        // be picked out by it.
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);

        // The shared change table comes first and the control's ClientID names the field. The
        // literals "U" and "2" are passed unchanged on every log call in this method.
        SettingsLog.InsertUpdateDt(dt, "", txtbirthdayremafterdays.ClientID, txtbirthdayremafterdays.Text.Trim(), "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "BirthdayRemBeforeDay";
        drSetups["SetupValue"] = txtbirthdayrembeforedays.Text;
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);

        // Each text-box setting follows the same pattern: first add the row, then log the same
        // value under the control's ClientID.
        SettingsLog.InsertUpdateDt(dt, "", txtbirthdayrembeforedays.ClientID, txtbirthdayrembeforedays.Text.Trim(), "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "ExpDateRemindBefore";
        drSetups["SetupValue"] = txtexpdateremindbefore.Text;
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);

        SettingsLog.InsertUpdateDt(dt, "", txtexpdateremindbefore.ClientID, txtexpdateremindbefore.Text.Trim(), "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "MailUrl";
        drSetups["SetupValue"] = txtmailurl.Text;
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);

        SettingsLog.InsertUpdateDt(dt, "", txtmailurl.ClientID, txtmailurl.Text.Trim(), "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "MapDocPath";
        drSetups["SetupValue"] = txtMapDocPath.Text;
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);

        SettingsLog.InsertUpdateDt(dt, "", txtMapDocPath.ClientID, txtMapDocPath.Text.Trim(), "U", "2");


        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "AdminEmailAdd";
        drSetups["SetupValue"] = txtAdminEmail.Text;
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);

        SettingsLog.InsertUpdateDt(dt, "", txtAdminEmail.ClientID, txtAdminEmail.Text.Trim(), "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "PayUserEmailAdd";
        drSetups["SetupValue"] = txtPayUserEmail.Text;
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);

        SettingsLog.InsertUpdateDt(dt, "", txtPayUserEmail.ClientID, txtPayUserEmail.Text.Trim(), "U", "2");

        // LDAP rows are produced only when an earlier request stored a table under
        // "LDAPServerSetup". That table must have Server, LDAPPATH and LDAPDOMAIN columns, or the
        // column indexers below throw ArgumentException.
        if (ViewState["LDAPServerSetup"] != null)
        {
            DataTable dtLDAP = null;
            dtLDAP = (DataTable)ViewState["LDAPServerSetup"];
            if (dtLDAP != null)
            {
                if (dtLDAP.Rows.Count > 0)
                {
                    // Each server row adds two settings, its path and then its domain. The two are
                    // interleaved per server, not grouped by kind.
                    for (int i = 0; i < dtLDAP.Rows.Count; i++)
                    {
                        drSetups = dtSetups.NewRow();
                        // The setup type is the server name plus a suffix, so a Server value of
                        // "HQ" gives "HQ_LDAPPath". Convert.ToString turns DBNull or null into "",
                        // which yields a bare "_LDAPPath". Two rows with the same server name
                        // produce duplicate setup types.
                        drSetups["SetupType"] = Convert.ToString(dtLDAP.Rows[i]["Server"]) + "_LDAPPath";
                        drSetups["SetupValue"] = Convert.ToString(dtLDAP.Rows[i]["LDAPPATH"]);
                        drSetups["DisplayValue"] = "OtherWebSetUp";
                        dtSetups.Rows.Add(drSetups);

                        // These values have no control on this page to take a ClientID from, so
                        // the logged key is a fixed prefix plus the loop index: row 0 is logged as
                        // "ctl00_BodyContentPlaceHolder_txtLdapPath0", row 1 ends in 1, and so on.
                        // Reordering the LDAP table therefore changes which key each path is
                        // logged under.
                        SettingsLog.InsertUpdateDt(dt, "", "ctl00_BodyContentPlaceHolder_txtLdapPath" + i, Convert.ToString(dtLDAP.Rows[i]["LDAPPATH"]), "U", "2");

                        drSetups = dtSetups.NewRow();
                        drSetups["SetupType"] = Convert.ToString(dtLDAP.Rows[i]["Server"]) + "_LDAPDomain";
                        drSetups["SetupValue"] = Convert.ToString(dtLDAP.Rows[i]["LDAPDOMAIN"]);
                        drSetups["DisplayValue"] = "OtherWebSetUp";
                        dtSetups.Rows.Add(drSetups);

                        // Uses the same index scheme with the txtDomain prefix, so the path and
                        // domain of row i share the suffix i.
                        SettingsLog.InsertUpdateDt(dt, "", "ctl00_BodyContentPlaceHolder_txtDomain" + i, Convert.ToString(dtLDAP.Rows[i]["LDAPDOMAIN"]), "U", "2");
                    }
                }
            }
        }

        // CodeOfConduct is always written, whatever its state. Its value decides below whether the
        // 27 section-level and onboarding settings are written at all.
        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "CodeOfConduct";
        if (chkCodeOfConduct.Checked == true)
        {
            drSetups["SetupValue"] = "Y";
        }
        else
        {
            drSetups["SetupValue"] = "N";
        }
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        // Check boxes are logged as the words "checked" or "unchecked", not as the "Y"/"N" placed
        // in the row.
        SettingsLog.InsertUpdateDt(dt, "", chkCodeOfConduct.ClientID, chkCodeOfConduct.Checked ? "checked" : "unchecked", "U", "2");

        // When the box is unchecked, none of the following rows are produced, so the returned
        // table has no row at all for those setup types rather than an "N" row.
        if (chkCodeOfConduct.Checked == true)
        {
            // The "_COCHide" rows carry one hide flag per profile section, each read from its own
            // chkH check box.
            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Personal_COCHide";
            if (chkHPersonal.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkHPersonal.ClientID, chkHPersonal.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Contact_COCHide";
            if (chkHContact.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkHContact.ClientID, chkHContact.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Immigration_COCHide";
            if (chkHImmigration.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkHImmigration.ClientID, chkHImmigration.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Driving_COCHide";
            if (chkHDriving.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkHDriving.ClientID, chkHDriving.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Family_COCHide";
            if (chkHFamily.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkHFamily.ClientID, chkHFamily.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Nominee_COCHide";
            if (chkHNominee.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkHNominee.ClientID, chkHNominee.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Skills_COCHide";
            if (chkHSkills.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkHSkills.ClientID, chkHSkills.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Languages_COCHide";
            if (chkHLanguages.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkHLanguages.ClientID, chkHLanguages.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "QualifiDetails_COCHide";
            if (chkHQualificationDetails.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "PrvExp_COCHide";
            if (chkHPrvExp.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "VisaDetails_COCHide";
            if (chkHVisaDetails.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkHVisaDetails.ClientID, chkHVisaDetails.Checked ? "checked" : "unchecked", "U", "2");

            // IsOnboardRole sits inside the code-of-conduct block, so it is written only when that
            // box is checked.
            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "IsOnboardRole";
            if (chkIsOnboardRole.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkIsOnboardRole.ClientID, chkIsOnboardRole.Checked ? "checked" : "unchecked", "U", "2");

            // The "_COCMandatory" rows read a separate set of chkM check boxes. The hide and
            // mandatory flags are read independently, so a section can be sent with both set to
            // "Y".
            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Personal_COCMandatory";
            if (chkMPersonal.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkMPersonal.ClientID, chkMPersonal.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Contact_COCMandatory";
            if (chkMContact.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkMContact.ClientID, chkMContact.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Immigration_COCMandatory";
            if (chkMImmigration.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkMImmigration.ClientID, chkMImmigration.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Driving_COCMandatory";
            if (chkMDriving.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkMDriving.ClientID, chkMDriving.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Family_COCMandatory";
            if (chkMFamily.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkMFamily.ClientID, chkMFamily.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Nominee_COCMandatory";
            if (chkMNominee.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkMNominee.ClientID, chkMNominee.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Skills_COCMandatory";
            if (chkMSkills.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkMSkills.ClientID, chkMSkills.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "Languages_COCMandatory";
            if (chkMLanguages.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkMLanguages.ClientID, chkMLanguages.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "QualifiDetails_COCMandatory";
            if (chkMQualificationDetails.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "VisaDetails_COCMandatory";
            if (chkMVisaDetails.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkMVisaDetails.ClientID, chkMVisaDetails.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "PrvExp_COCMandatory";
            if (chkMPrvExp.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);

            // The HR login-request flags for email and SMS are two separate rows, so either, both
            // or neither can be "Y".
            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "EmailHRLoginRequest";
            if (chkEmailHRLoginRequest.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkEmailHRLoginRequest.ClientID, chkEmailHRLoginRequest.Checked ? "checked" : "unchecked", "U", "2");

            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "SMSHRLoginRequest";
            if (chkSMSHRLoginRequest.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkSMSHRLoginRequest.ClientID, chkSMSHRLoginRequest.Checked ? "checked" : "unchecked", "U", "2");

            // Unlike the earlier text boxes, this value is trimmed in both the row and the log. No
            // date format is checked, so any text, including "", is stored as entered.
            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "OnboardImpDate";
            drSetups["SetupValue"] = txtOnboardImpDt.Text.Trim();
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", txtOnboardImpDt.ClientID, txtOnboardImpDt.Text.Trim(), "U", "2");

            // OnboardOTP is the last row that depends on the code-of-conduct box.
            drSetups = dtSetups.NewRow();
            drSetups["SetupType"] = "OnboardOTP";
            if (chkOnboardOTP.Checked == true)
                drSetups["SetupValue"] = "Y";
            else
                drSetups["SetupValue"] = "N";
            drSetups["DisplayValue"] = "OtherWebSetUp";
            dtSetups.Rows.Add(drSetups);
            SettingsLog.InsertUpdateDt(dt, "", chkOnboardOTP.ClientID, chkOnboardOTP.Checked ? "checked" : "unchecked", "U", "2");

           
        }

        // From here on, rows are written whatever the code-of-conduct state, so these 17 settings
        // are always present in the result.
        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "SenderEmailOnBDayAnnv";
        if (chkSenderEmailOnBDayAnnv.Checked == true)
        {
            drSetups["SetupValue"] = "Y";
        }
        else
        {
            drSetups["SetupValue"] = "N";
        }
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", chkSenderEmailOnBDayAnnv.ClientID, chkSenderEmailOnBDayAnnv.Checked ? "checked" : "unchecked", "U", "2");

        // Seven BdaySlf flags follow, for grade, branch, department, division, unit, category and
        // group. Each becomes a "Y"/"N" row plus one log entry.
        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "BdaySlfGrade";
        if (chkBdaySlfGrade.Checked == true)
            drSetups["SetupValue"] = "Y";
        else
            drSetups["SetupValue"] = "N";
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", chkBdaySlfGrade.ClientID, chkBdaySlfGrade.Checked ? "checked" : "unchecked", "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "BdaySlfBranch";
        if (chkBdaySlfBranch.Checked == true)
            drSetups["SetupValue"] = "Y";
        else
            drSetups["SetupValue"] = "N";
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", chkBdaySlfBranch.ClientID, chkBdaySlfBranch.Checked ? "checked" : "unchecked", "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "BdaySlfDept";
        if (chkBdaySlfDept.Checked == true)
            drSetups["SetupValue"] = "Y";
        else
            drSetups["SetupValue"] = "N";
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", chkBdaySlfDept.ClientID, chkBdaySlfDept.Checked ? "checked" : "unchecked", "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "BdaySlfDivision";
        if (chkBdaySlfDivision.Checked == true)
            drSetups["SetupValue"] = "Y";
        else
            drSetups["SetupValue"] = "N";
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", chkBdaySlfDivision.ClientID, chkBdaySlfDivision.Checked ? "checked" : "unchecked", "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "BdaySlfUnit";
        if (chkBdaySlfUnit.Checked == true)
            drSetups["SetupValue"] = "Y";
        else
            drSetups["SetupValue"] = "N";
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", chkBdaySlfUnit.ClientID, chkBdaySlfUnit.Checked ? "checked" : "unchecked", "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "BdaySlfCategory";
        if (chkBdaySlfCategory.Checked == true)
            drSetups["SetupValue"] = "Y";
        else
            drSetups["SetupValue"] = "N";
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", chkBdaySlfCategory.ClientID, chkBdaySlfCategory.Checked ? "checked" : "unchecked", "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "BdaySlfGroup";
        if (chkBdaySlfGroup.Checked == true)
            drSetups["SetupValue"] = "Y";
        else
            drSetups["SetupValue"] = "N";
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", chkBdaySlfGroup.ClientID, chkBdaySlfGroup.Checked ? "checked" : "unchecked", "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "WorkAnvYears";
        // Neither the row nor the log trims this text, so " 5" stays " 5" in both. No numeric
        // check is made.
        drSetups["SetupValue"] = txtAnvYears.Text;
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", txtAnvYears.ClientID, txtAnvYears.Text, "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "ShowWorkAnniversaryAsPer";
        // SelectedValue is "" when the list has no selected item, so an empty list gives an empty
        // SetupValue rather than an exception. The row stores the item's value, not its display
        // text.
        drSetups["SetupValue"] = ddlShowWorkAnniversaryAsPer.SelectedValue;
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", ddlShowWorkAnniversaryAsPer.ClientID, ddlShowWorkAnniversaryAsPer.SelectedValue, "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "DontShowOnBoardEmp";
        if (chkDontShowOnBoardEmp.Checked)
        {
            drSetups["SetupValue"] = "Y";
        }
        else
        {
            drSetups["SetupValue"] = "N";
        }
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", chkDontShowOnBoardEmp.ClientID, chkDontShowOnBoardEmp.Checked ? "checked" : "unchecked", "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "AttachEmpCodeNewJoinee";
        // This is the same "Y"/"N" mapping as the if/else blocks, written as a conditional
        // expression.
        drSetups["SetupValue"] = chkAttachEmpCodeNewJoinee.Checked ? "Y" : "N";
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", chkAttachEmpCodeNewJoinee.ClientID, chkAttachEmpCodeNewJoinee.Checked ? "checked" : "unchecked", "U", "2");

        drSetups = dtSetups.NewRow();
        // The MyDocuments mandatory and hide flags are written outside the code-of-conduct block.
        // Unlike the other section flags, they are present even when that box is unchecked.
        drSetups["SetupType"] = "MyDocuments_COCMandatory";
        if (chkMMyDocuments.Checked == true)
            drSetups["SetupValue"] = "Y";
        else
            drSetups["SetupValue"] = "N";
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", chkMMyDocuments.ClientID, chkMMyDocuments.Checked ? "checked" : "unchecked", "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "MyDocuments_COCHide";
        if (chkHMyDocuments.Checked == true)
            drSetups["SetupValue"] = "Y";
        else
            drSetups["SetupValue"] = "N";
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", chkHMyDocuments.ClientID, chkHMyDocuments.Checked ? "checked" : "unchecked", "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "MapMobDocPath";
        // The mobile document path follows the desktop path's rule: stored as typed, logged
        // trimmed.
        drSetups["SetupValue"] = txtMobDocPath.Text;
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", txtMobDocPath.ClientID, txtMobDocPath.Text.Trim(), "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "AllowZipFiles";
        if (chkUploadZip.Checked == true)
        {
            drSetups["SetupValue"] = "Y";
        }
        else
        {
            drSetups["SetupValue"] = "N";
        }
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", chkUploadZip.ClientID, chkUploadZip.Checked ? "checked" : "unchecked", "U", "2");

        drSetups = dtSetups.NewRow();
        drSetups["SetupType"] = "AllowUploadingFileUpToX";
        // The upload limit is stored as the drop-down's value string. Nothing here parses it, so
        // its unit and range come only from the list items.
        drSetups["SetupValue"] = drpAllowUploadFile.SelectedValue;
        drSetups["DisplayValue"] = "OtherWebSetUp";
        dtSetups.Rows.Add(drSetups);
        SettingsLog.InsertUpdateDt(dt, "", drpAllowUploadFile.ClientID, drpAllowUploadFile.SelectedValue, "U", "2");

        // Storing the table back is what keeps the log entries for the next request. This happens
        // only after all rows are built, so an exception earlier in the method skips this store.
        ViewState["dtOther_Web_Sett"] = dt;

        // The caller gets the table. Nothing in this method writes it to a database or file.
        return dtSetups;
    }

    /// <summary>
    /// Leaves the page without building or saving any settings. Response.Redirect with one argument
    /// ends the current response, so no later page code runs for this request.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Start_New.aspx");
    }

    protected void btnCancel_Click1(object sender, EventArgs e)
    {
    }


    protected void btnMailSettings_Click(object sender, EventArgs e)
    {
        // Sends a GET request to a fixed address on the local web server and reads the whole reply
        // body into a string.
        System.Net.WebRequest request = System.Net.WebRequest.Create("http://localhost/SpineEss/ShowCalender.aspx");
        // If required by the server, set the credentials.
        request.Credentials = System.Net.CredentialCache.DefaultCredentials;
        // Get the response.
        System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
        // Get the stream containing content returned by the server.
        System.IO.Stream dataStream = response.GetResponseStream();
        // Open the stream using a StreamReader for easy access.
        System.IO.StreamReader reader = new System.IO.StreamReader(dataStream);
        // Read the content.
        string responseFromServer = reader.ReadToEnd();
        // Clean up the streams.
        reader.Close();
        // The reader is closed first, which also closes the stream beneath it. Closing the
        // response then releases the underlying connection.
        dataStream.Close();
        response.Close();
    }
}
