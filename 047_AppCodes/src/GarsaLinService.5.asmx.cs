/*
 * Builds HTML fragments for a home page and returns them as strings from session-enabled web
 * methods. The four fragments are a company policy document list, a notification table, a
 * new-joinee header with employee cards, and a carousel of reward events. Each method pulls
 * DataSets or Hashtables from data objects for the current employee, walks the rows and appends
 * markup to a StringBuilder, HTML-encoding most text taken from the rows. The two Fill methods
 * write into the shared sb1 field, which each replaces with a new builder on entry, while the
 * other two use local builders. The notification and reward methods can return an empty string
 * when there is nothing to show, while the policy list always returns at least its wrapper row.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using BridaFen;
using System.Text;
using System.Collections;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.IO;
using System.Web.Security;
using HRLeave;
using VBConversions = Microsoft.VisualBasic.CompilerServices.Conversions;
using Microsoft.VisualBasic;

public partial class GarsaLinService : System.Web.Services.WebService
{

    /// <summary>
    /// Renders policy documents as rows with an icon, title, trimmed description, download link and
    /// entry date, followed by an optional Other Documents link and a more link. Any isDashboard
    /// value other than "-1" caps the list at maxLenttle rendered documents, while "-1" renders all
    /// of them.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string FillPolicyDocsV502(string isDashboard)
    {

        sb1 = new StringBuilder();
        DataSet CompPolicyDocs;
        // Cap on rendered documents when isDashboard is not "-1": with 11, the eleventh rendered
        // row triggers the break and turns on the more link.
        int maxLenttle = 11;
        int i = 0;
        int count = 0;
        bool isMoreVisible = false;
        objComp = new HomePageComp();
        // Fetched for the current employee before any markup is written; the first table drives
        // the whole list, and a null DataSet leaves only the wrapper and the trailing links.
        CompPolicyDocs = objComp.CompanyPolicyDocs("C", "", General.GetCurrentEmp());
        // Icon class sets chosen by file extension below; stfile is the fallback for unknown
        // extensions or a missing DocUrl.
        string stpdf = "far fa-file-pdf corp-icon fa-file-pdf-color";
        string stword = "far fa-file-word corp-icon fa-file-word-color";
        string sttxt = "far fa-file-alt  corp-icon fa-file-alt-color";
        string stimg = "far fa-file-image corp-icon fa-file-image-color";
        string stfile = "far fa-file corp-icon file-icon-color";
        string sIconFile = string.Empty;

        // ReturnWebSetup is called here, before HideOtherDocs is read further down, so the setting
        // is loaded by the time the Other Documents link is decided.
        objWebsetup = new HRUserSetup.WebSetUp();
        objWebsetup.ReturnWebSetup();

        sb1.Append("");


        sb1.Append(" <div class='row force-overflow'>");
        if (CompPolicyDocs != null)
        {
            if (CompPolicyDocs.Tables[0].Rows.Count > 0)
            {
                string isDocAvail = Convert.ToString(System.DateTime.Now.ToString("hhmmss"));

                string ProviderinModel = General.EncodeData("Yes" + "$" + isDocAvail);

                i = 0;
                for (; i < CompPolicyDocs.Tables[0].Rows.Count; i++)
                {
                    // Only rows whose IsVisible is not "1" are rendered and counted; a row with
                    // "1" is skipped entirely and does not use up the cap.
                    if (CompPolicyDocs.Tables[0].Rows[i]["IsVisible"].ToString() != "1")
                    {
                        sb1.Append("<div class='col-xs-10'>");
                        
                        // Reset for each row so a previous row's icon never carries over to the
                        // next document.
                        sIconFile = stfile;
                        string strFileExt = string.Empty;
                        if (Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["DocUrl"]).Trim() != string.Empty)
                        {
                            // GetExtension keeps the leading dot and ToLower makes the match
                            // case-insensitive, so "Policy.PDF" gives ".pdf", which picks the PDF
                            // icon and later adds the preview object and the accepted date line.
                            strFileExt = System.IO.Path.GetExtension(Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["DocUrl"]));
                            strFileExt = Convert.ToString(strFileExt ?? "").ToLower();

                            // Extensions are compared as exact strings after lowering; anything
                            // not listed keeps the generic file icon set above.
                            if (strFileExt == ".jpg" || strFileExt == ".jpeg" || strFileExt == ".gif" || strFileExt == ".png")
                            {
                                sIconFile = stimg;
                            }
                            else if (strFileExt == ".pdf")
                            {
                                sIconFile = stpdf;
                            }
                            else if (strFileExt == ".txt" || strFileExt == ".rtb")
                            {
                                sIconFile = sttxt;
                            }
                            else if (strFileExt == ".doc" ||
                                     strFileExt == ".docs" ||
                                     strFileExt == ".xlsx" ||
                                     strFileExt == ".xls")
                            {
                                sIconFile = stword;
                            }
                        }

                        sb1.Append("<div class='messageNew' ");

                        // Both branches write the same icon and encoded title; the DocUrl branch
                        // additionally appends the PDF preview markup when the extension is .pdf.
                        if (Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["DocUrl"]).Trim() != string.Empty)
                        {
                            sb1.Append(" >");

                            sb1.Append("<i class='" + sIconFile + "'></i>");
                            sb1.Append("<a href='#' class='corp-heading'>");

                            sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["DocTitle"])));
                            sb1.Append("</a>");
                            if (strFileExt == ".pdf")
                            {
                                // The preview helper receives the folder prefix, the stored path,
                                // the row's id and its acceptance fields; DocId must convert to an
                                // int and IsDocAccepted to a bool, or the conversion throws.
                                sb1.Append(General.GetPDFPreviewHtmlObject(Spn_Docs, Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["DocUrl"]), "",
                                    false,
                                    Convert.ToInt32(CompPolicyDocs.Tables[0].Rows[i]["DocId"]),
                                    Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["IsEmpAccRequire"]),
                                                    Convert.ToBoolean(CompPolicyDocs.Tables[0].Rows[i]["IsDocAccepted"]),
                                                    Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["DocTitle"]),
                                                    Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["Acceptancedate"])));
                            }
                        }
                        else
                        {
                            sb1.Append(" >");

                            sb1.Append("<i class='" + sIconFile + "'></i>");
                            sb1.Append("<a href='#' class='corp-heading'>");

                            sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["DocTitle"])));
                            sb1.Append("</a>");
                        }

                        sb1.Append("<div class='LineBr'></div><div class='PD-Description' ><a href='#' class='corp-text' ");

                        // The stored description is HTML-decoded first and then every tag is
                        // stripped with a non-greedy pattern, so an encoded
                        // "&lt;b&gt;Leave&lt;/b&gt;" becomes "Leave" before it is passed through
                        // AddEmpTCode.
                        string gfg = System.Text.RegularExpressions.Regex.Replace(Server.HtmlDecode(Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["DocDesc"])), "<.*?>", string.Empty);
                        gfg = AddEmpTCode(Convert.ToString(gfg ?? ""));
                        // Long text is cut for display but kept whole in the tooltip: a
                        // 150-character description puts all 150 characters in the title attribute
                        // and only the first 122 in the link text, both HTML-encoded.
                        if (Convert.ToString(gfg ?? "").Length > 122)
                        {
                            sb1.Append(" title = '");
                            sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(gfg ?? "")));
                            sb1.Append("' >");
                            sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(gfg ?? "").Substring(0, 122)));
                        }
                        else
                        {
                            sb1.Append(" >");
                            sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(gfg ?? "")));
                        }
                        sb1.Append("</a>");
                        // The accepted date line appears only for PDF rows that are marked
                        // accepted and have a non-empty Acceptancedate, which must parse as a
                        // DateTime. It is shown as day, abbreviated month, year and 12-hour time.
                        if (strFileExt == ".pdf" && Convert.ToBoolean(CompPolicyDocs.Tables[0].Rows[i]["IsDocAccepted"]) == true &&
                            Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["Acceptancedate"]) != "")
                        {
                            sb1.Append(" </br><label class='corp-text'> Accepted Date: <b>" + string.Format("{0:dd-MMM-yyyy hh:mm tt}", Convert.ToDateTime(Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["Acceptancedate"]))) + "</b></label>  </br> ");
                        }
                        sb1.Append("</div></div></div>");
                        sb1.Append("<div class='col-xs-2'><p class='mt-1'>");
                        sb1.Append("<a  class='link_text' ");
                        // The download link passes two encoded values: fpath is Spn_Docs joined to
                        // DocUrl, and fname is DocUrl alone. With no DocUrl the link is still
                        // written, but its download icon gets the hidden class.
                        sb1.Append(" href='fdm.aspx?fpath=");
                        sb1.Append(General.EncodeData((Spn_Docs + Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["DocUrl"]))));
                        sb1.Append("&fname=");
                        sb1.Append(General.EncodeData(Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["DocUrl"])));
                        sb1.Append("' target='_blank' ");
                        sb1.Append(" >");
                        if (Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["DocUrl"]).Trim() != string.Empty)
                        {
                            sb1.Append("<i class='fas fa-download mt-1 faa-vertical animated download_icon'></i></p>");
                        }
                        else
                        {
                            sb1.Append("<i class='fas fa-download mt-1 faa-vertical animated download_icon hidden'></i></p>");
                        }
                        sb1.Append("Updated </a><span class='UpdatedDate' >");
                        // The entry date is formatted by the shared helper using format code 6.
                        sb1.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(CompPolicyDocs.Tables[0].Rows[i]["DocEntryDate"]),6));
                        sb1.Append("</span> </div><div class='mt-2'></div>");
                        // count grows only for rendered rows, so the cap counts visible documents
                        // rather than table rows.
                        count++;
                        // With isDashboard "-1" the loop never breaks and isMoreVisible stays
                        // false, so no more link is written.
                        if (isDashboard != "-1")
                        {
                            if (count >= maxLenttle)
                            {
                                isMoreVisible = true;
                                break;
                            }
                        }
                    }
                }
            }
        }

        sb1.Append("<div class='col-xs-6' style='text-align:left;border:none'>");
        // The Other Documents link is left out only when the web setup value is exactly "Y"; when
        // it is shown, its empty date and content spans are emitted in the same column.
        if (objWebsetup.HideOtherDocs != "Y")
        {
            sb1.Append("<a class='linkc message-author' href='MultiDocs.aspx?ReqDoc=101'>");
            sb1.Append("<b><span class='policydoc-otherdoc'>");
            sb1.Append("Other Documents...");
            sb1.Append("</span></b></a>");

            sb1.Append("<span class='message-date'>");

            sb1.Append("</span>");
            sb1.Append("<span class='message-content msgContent'>");

            sb1.Append("</span>");
        }
        sb1.Append("</div>");


        // Set only by the break above, so the more link appears whenever the cap was reached, even
        // if the capped row was the last one in the table.
        if (isMoreVisible)
        {
            sb1.Append("<div class='col-xs-6' style='height:14px;text-align:right'>");
            sb1.Append("<a href='comppolicydoc.aspx'>");
            sb1.Append("<b><span class='policydoc-otherdoc' style='float: right;'>");
            sb1.Append("more...");
            sb1.Append("</span></b></a>");
            sb1.Append("</div>");
        }

        // Closes the row div opened before the loop, so the wrapper is balanced whether or not any
        // documents were rendered.
        sb1.Append("</div>");
        return sb1.ToString();


    }

    /// <summary>
    /// Renders the notification table in order: up to two rows from the expiry reminder hashtable,
    /// an optional password row, then up to 15 alert rows, each with a close icon wired to
    /// RemoveNotiRow. A View More link follows when there are more than 15 alerts.
    /// </summary>
    [WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod()]
    public string FillNotificationV502()
    {
        // sb1 is a shared field replaced on each call, so markup from an earlier call of either
        // Fill method is not carried into this result.
        sb1 = new StringBuilder();
        DataSet Alerts;
        int maxLenttle = 0;
        int i = 0;
        // The password policy object is built from the session Provider value; its
        // ChkPassExpiryDays setting decides below whether the password reminder is shown.
        HRLeave.Passwordpolicies PassPolicies = new Passwordpolicies(Convert.ToString(Session["Provider"]));
        objComp = new HomePageComp();
        Alerts = objComp.GetAlerts(General.GetCurrentEmp());
        Hashtable ht = objComp.ExpiryDateReminder(General.GetCurrentEmp());
        Hashtable htpassword = PassPolicies.GetPasswordExpiry((General.GetCurrentEmp()));
        sb1.Append("");

        if (Alerts != null)
        {
            // Returns an empty string when all three sources are empty; the password count goes
            // through Val so it is compared as a number. A null Alerts DataSet skips this whole
            // block and returns the empty builder.
            if ((Alerts.Tables[0].Rows.Count == 0) && (ht.Count == 0) && ((Microsoft.VisualBasic.Conversion.Val(Convert.ToString(htpassword.Count))) == 0))
            {
                return "";
            }

            // Caps alert rows at 15: 20 alerts render 15 rows plus the View More link, while 7
            // alerts render all 7 with no link.
            if (Alerts.Tables[0].Rows.Count > 15)
            {
                maxLenttle = 15;
            }
            else
            {
                maxLenttle = Alerts.Tables[0].Rows.Count;
            }

            sb1.Append("<div >");
            // The Clear All button appears only when there is at least one alert row; the reminder
            // and password rows alone do not show it.
            if (Alerts.Tables[0].Rows.Count > 0)
            {
                sb1.Append(" <input type='button' id='btnClearAll' value='Clear All' ");
                sb1.Append(" style='font-size: 12px; float: right; background-color: transparent; color: black; cursor: pointer; ");
                sb1.Append(" border: none; text-decoration: underline; margin-top: -8px;' ");
                sb1.Append(" onclick=ClearAllNotification() /> ");
            }

            sb1.Append(" </div> ");
            sb1.Append(" <table class='table notification_table pending_size'><tbody> ");

            if (ht.Count > 0)
            {
                // Only the "D" and "P" keys of the reminder hashtable are rendered, in that order,
                // each as its own row with its value appended as stored.
                if (ht.ContainsKey("D"))
                {

                    sb1.Append("<tr class='pending_text' id='notiRowDrv' >");
                    sb1.Append("<td class='style4'  id=notiDrvnote> <i class='fas fa-exclamation-circle notification_icon'></i><a href='#' class='notification_name'>");
                    sb1.Append(ht["D"]);
                    sb1.Append("</td>");
                    sb1.Append("<td span=2>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                }
                if (ht.ContainsKey("P"))
                {
                    sb1.Append("<tr  class='pending_text' id='notiRowPass' >");
                    sb1.Append("<td class='style4' id=notipassnote> <i class='fas fa-exclamation-circle notification_icon'></i><a href='#' class='notification_name'> ");
                    sb1.Append(ht["P"]);
                    sb1.Append("</td>");
                    sb1.Append("<td colspan=5>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                }
            }

            // The password row requires both the policy flag equal to "1" and a "password" key in
            // the expiry hashtable.
            if (Convert.ToString(PassPolicies.ChkPassExpiryDays ?? "") == "1")
            {
                if (htpassword != null)
                {
                    if (htpassword.Count > 0)
                    {

                        if (htpassword.ContainsKey("password"))
                        {
                            sb1.Append("<tr  class='pending_text' id='notiRowDrv' >");
                            sb1.Append("<td class='style4' id=notiDrvnote> <i class='fas fa-exclamation-circle notification_icon'></i><a href='#' class='notification_name'> ");
                            sb1.Append(htpassword["password"]);
                            sb1.Append("</td>");
                            sb1.Append("<td colspan=5>");
                            sb1.Append("</td>");
                            sb1.Append("</tr>");

                        }
                    }
                }
            }



            // Each alert row i gets ids notiRem, notiRow, notiClose, notiid and notiBull suffixed
            // with i, for example notiRem0 through notiBull0 for the first row. The close icon
            // passes all five ids to RemoveNotiRow, and the hidden notiid cell carries the row's
            // noteid.
            i = 0;
            for (; i < maxLenttle; i++)
            {

                sb1.Append(" <tr class='pending_text'><td id='notiRem");
                sb1.Append(i);
                sb1.Append("'> <i class='fas fa-exclamation-circle notification_icon'></i><a href='#' class='notification_name'> ");

                sb1.Append(Alerts.Tables[0].Rows[i]["AlertNote"]);

                sb1.Append("</td>"); sb1.Append(" <td></td>");
                sb1.Append("<td id='notiRow");
                sb1.Append(i);
                sb1.Append("' ></td> ");
                sb1.Append("<td class='status-Notification' id='notiClose");
                sb1.Append(i);
                sb1.Append("' >");
                sb1.Append("<span class='fas fa-times-circle cross-icon' ");
                sb1.Append(" onclick=\"RemoveNotiRow(");
                sb1.Append("'notiRow");
                sb1.Append(i);
                sb1.Append("',");
                sb1.Append("'notiBull");
                sb1.Append(i);
                sb1.Append("',");
                sb1.Append("'notiRem");
                sb1.Append(i);
                sb1.Append("',");
                sb1.Append("'notiClose");
                sb1.Append(i);
                sb1.Append("',");
                sb1.Append("'notiid");
                sb1.Append(i);
                sb1.Append("');\"");

                sb1.Append(" ></span> </td>");
                sb1.Append("<td style='visibility:hidden; display:none;' id=notiid");
                sb1.Append(i);
                sb1.Append(">");
                sb1.Append(Alerts.Tables[0].Rows[i]["noteid"]);
                sb1.Append("</td>");
                sb1.Append("<td style='dispaly:none' id='notiBull");
                sb1.Append(i);
                sb1.Append("'> ");

                sb1.Append("</tr>");
            }
            // Tests the full table count rather than maxLenttle, so the link appears only when
            // rows beyond the 15 rendered ones exist.
            if (Alerts.Tables[0].Rows.Count > 15)
            {
                sb1.Append(" <tr> ");
                sb1.Append(" <td colspan='5'> ");
                sb1.Append(" <div> <a style='float:right;display:block !important;' href='NotificationList.aspx'>View More..</a></div> ");
                sb1.Append(" </td> ");
                sb1.Append(" </tr> ");
            }
            sb1.Append("</tbody> </table>");
        }
        return sb1.ToString();
    }

    /// <summary>
    /// Renders the mode 1 list from GetNewJoinee_RewardsList for the current employee as a header
    /// of objsession Title and Description, followed by one card per row with photo, name, and
    /// designation or department. Returns an empty string when the DataSet is null, has no tables
    /// or has no rows.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string WelcomeAchievers()
    {
        StringBuilder sbRewards = new StringBuilder();
        DataSet ds = new DataSet();
        // ThoughtDef is created with the session Provider value, as in the Rewards method below.
        BridaFen.ThoughtDef objsession = new ThoughtDef(Convert.ToString(Session["Provider"]));
        string strrPathEmp = "/EmpPhotoes/";
        string photo;
        ds = objsession.GetNewJoinee_RewardsList(1, false, true, General.GetCurrentEmp(), 0);
        // GetNewJoinee_RewardDetails is called before Title and Description are written into the
        // header below; its return value is not used.
        objsession.GetNewJoinee_RewardDetails(1, 0);
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    sbRewards.Append("<div class='force-overflow'><div class='container-fluid'><div Class='divNewJoineeHeader'>");
                    sbRewards.Append("<h3>");
                    sbRewards.Append(objsession.Title);
                    sbRewards.Append("</h3>");
                    sbRewards.Append("<span class='NewJoineeDescription'>");
                    sbRewards.Append(objsession.Description);
                    sbRewards.Append("</span>");
                    sbRewards.Append("</div>");
                    for (int R = 0; R < dt.Rows.Count; R++)
                    {
                        // Header Information 
                        sbRewards.Append(" <div class='row joinee_row'><div class='col-sm-2'><div class='div-bdayImg'> ");
                        sbRewards.Append("<img alt='' class='bdayImg' src='");

                        photo = Convert.ToString(dt.Rows[R]["photo"]);
                        // The photo falls back to EmpPhoto.jpg under /EmpPhotoes/ when the
                        // employee's file is not found at the user data path, so every card gets
                        // an image source.
                        if (General.CheckFileExists(General.GetUserDataPath(strrPathEmp, photo)))
                        {
                            sbRewards.Append(General.GetImagePath(strrPathEmp, photo, ""));
                        }
                        else
                        {
                            sbRewards.Append(General.GetImagePath(strrPathEmp, "EmpPhoto.jpg", ""));
                        }
                        sbRewards.Append("'></div></div>");

                        //Details
                        sbRewards.Append("<div class='col-sm-10'><h4 class='text-center joinee_name'>");
                        sbRewards.Append(HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[R]["Name"])));
                        sbRewards.Append("</h4>");
                        sbRewards.Append("<h5 class='text-center joinee_job'>");

                        // Designation is shown only when Hide Designation is exactly "No"; the
                        // department needs a non-empty Dept and Hidedept "No". The " | " separator
                        // is added only when both are shown, as in "Analyst | Finance"; otherwise
                        // the department stands alone.
                        if (Convert.ToString(dt.Rows[R]["Hide Designation"]) == "No")
                        {
                            sbRewards.Append(HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[R]["Designation"])));
                        }
                        if (Convert.ToString(dt.Rows[R]["Dept"]) != "" && Convert.ToString(dt.Rows[R]["Hidedept"]) == "No")
                        {
                            if (Convert.ToString(dt.Rows[R]["Designation"]) != "" && Convert.ToString(dt.Rows[R]["Hide Designation"]) == "No")
                            {
                                sbRewards.Append(" | " + HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[R]["Dept"])));
                            }
                            else
                            {
                                sbRewards.Append(HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[R]["Dept"])));
                            }
                        }

                        sbRewards.Append("</h5>");
                        sbRewards.Append("</div></div>");

                    }
                    sbRewards.Append(" </div></div>");
                }
            }
        }
        return sbRewards.ToString();


    }

    /// <summary>
    /// Builds a Bootstrap carousel of reward events: each event row from
    /// GetNewJoinee_RewardDetailsNew(2, true) is expanded into its mode 2 reward list, and every
    /// row with IsActive "1" becomes one slide. Indicators are counted while slides are written and
    /// inserted afterwards through a placeholder; with no active row the result is an empty string.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string Rewards()
    {
        StringBuilder sbRewards = new StringBuilder();
        DataSet ds = new DataSet();
        DataSet ds1 = new DataSet();
        BridaFen.ThoughtDef objsession = new ThoughtDef(Convert.ToString(Session["Provider"]));
        string strrPathEmp = "/EmpPhotoes/";
        string photo;
        int EventId = 0;
        DataRow drw = null;
        string CustomTitle = "";
        string CustomDesc = "";
        string EventType = "";
        // isIndicator stays true until an active row is found, indicator turns true when the first
        // slide opens carousel-inner, and indicatorCount counts the slides written.
        bool isIndicator = true;
        bool indicator = false;
        int indicatorCount = 0;
        DateTime StartDate = new DateTime();
        ds1 = objsession.GetNewJoinee_RewardDetailsNew(2, true);
        if (ds1 != null)
        {
            if (ds1.Tables.Count > 0)
            {
                for (int d = 0; d < ds1.Tables[0].Rows.Count; d++)
                {
                    drw = ds1.Tables[0].Rows[d];
                    // StartDate must convert to a DateTime and feeds the month-and-year title of
                    // every slide of this event; id goes through Val, so a non-numeric value
                    // becomes 0.
                    StartDate = Convert.ToDateTime(drw["StartDate"]);
                    EventId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(drw["id"])));
                    CustomTitle = Convert.ToString(drw["Title"]);
                    CustomDesc = Convert.ToString(drw["Descp"]);
                    //carousel Information
                    ds = objsession.GetNewJoinee_RewardsList(2, false, true, General.GetCurrentEmp(), EventId);
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            DataTable dt = ds.Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                // The carousel header and indicator list are written while no
                                // slide has opened yet; the placeholder stands in for the li
                                // elements because their number is known only after all rows are
                                // read.
                                if (!indicator)
                                {
                                    sbRewards.Append(" <div class='event_bg'></div>");
                                    sbRewards.Append(" <div id='myCarousel' class='carousel slide' data-ride='carousel'><ol class='carousel-indicators'> ");
                                    if (indicatorCount == 0)
                                        sbRewards.Append("####REPLACE_LI_HERE####");
                                    sbRewards.Append("</ol>");

                                }
                                for (int e = 0; e < dt.Rows.Count; e++)
                                {
                                    EventType = Convert.ToString(dt.Rows[e]["IsActive"]);
                                    // Only rows with IsActive "1" make slides; other rows are
                                    // skipped without any markup.
                                    if (EventType == "1")
                                    {
                                        isIndicator = false;
                                        indicatorCount = indicatorCount + 1;
                                        // The first slide opens carousel-inner and carries the
                                        // active class that Bootstrap needs for a starting item;
                                        // later slides are plain items.
                                        if (!indicator)
                                        {
                                            sbRewards.Append("<div class='carousel-inner'>");
                                            sbRewards.Append("<div class='item active RR-Mar-top'>");
                                            indicator = true;
                                        }
                                        else
                                        {
                                            sbRewards.Append("<div class='item RR-Mar-top' >");
                                        }
                                        sbRewards.Append(" <div class='col-xs-12'><div class='content1'><h5 class='event_title'>");
                                        sbRewards.Append(StartDate.ToString("MMM"));
                                        sbRewards.Append(" - ");
                                        sbRewards.Append(StartDate.Year.ToString());
                                        sbRewards.Append(" </br> ");
                                        // Row-level Custom Title and Custom Description override
                                        // the event's Title and Descp when they are non-blank
                                        // after trimming; blank or null values fall back to the
                                        // event text.
                                        if (string.Concat(dt.Rows[e]["Custom Title"]).Trim() == "")
                                        {
                                            sbRewards.Append(CustomTitle);
                                        }
                                        else
                                        {
                                            sbRewards.Append(string.Concat(dt.Rows[e]["Custom Title"]));
                                        }

                                        sbRewards.Append("</h5> <div class='row'> <div class='col-xs-12'> <p class='event_content'>");
                                        if (string.Concat(dt.Rows[e]["Custom Description"]).Trim() == "")
                                        {
                                            sbRewards.Append(CustomDesc);
                                        }
                                        else
                                        {
                                            sbRewards.Append(string.Concat(dt.Rows[e]["Custom Description"]));
                                        }
                                        sbRewards.Append("</p> </div> </div><div class='row'><div class='col-xs-9'><h4 class='user_name'>");
                                        sbRewards.Append(HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[e]["Name"])));
                                        sbRewards.Append("</h4>");
                                        sbRewards.Append("<h4 class='emp_month'>");
                                        if (Convert.ToString(dt.Rows[e]["Hide Designation"]) == "No")
                                        {
                                            sbRewards.Append(HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[e]["Designation"])));
                                        }

                                        // Same designation and department rule as the joinee
                                        // cards: the separator is written only when a visible,
                                        // non-empty designation precedes the department.
                                        if (Convert.ToString(dt.Rows[e]["dept"]) != "" && Convert.ToString(dt.Rows[e]["Hidedept"]) == "No")
                                        {
                                            if (Convert.ToString(dt.Rows[e]["Hide Designation"]) == "No" && Convert.ToString(dt.Rows[e]["Designation"]) != "")
                                            {
                                                sbRewards.Append(" | ");
                                            }
                                            sbRewards.Append(HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[e]["dept"])));
                                        }
                                        sbRewards.Append("</h4>");
                                        sbRewards.Append("</div><div class='col-xs-3'> <div class='div-EventImg'> ");
                                        sbRewards.Append("<img alt='' class='event_user_img' src='");
                                        photo = Convert.ToString(dt.Rows[e]["photo"]);
                                        if (General.CheckFileExists(General.GetUserDataPath(strrPathEmp, photo)))
                                        {
                                            sbRewards.Append(General.GetImagePath(strrPathEmp, photo, ""));
                                        }
                                        else
                                        {
                                            sbRewards.Append(General.GetImagePath(strrPathEmp, "EmpPhoto.jpg", ""));
                                        }
                                        sbRewards.Append("'>");
                                        sbRewards.Append(" </div></div>");
                                        sbRewards.Append(" <div class='col-xs-12'> <p class='event_content'>");
                                        sbRewards.Append(HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[e]["Achievement"])));
                                        sbRewards.Append(" </p></div> ");
                                        sbRewards.Append(" </div></div></div></div>");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // The closing markup and indicators are added only when at least one slide was written.
        if (indicator)
        {
            sbRewards.Append(" </div>");//myCarousel
            sbRewards.Append(" <a class='left carousel-control event_control' href='#myCarousel' data-slide='prev'><span class='glyphicon glyphicon-chevron-left'></span> ");
            sbRewards.Append(" <span class='sr-only'>Previous</span></a><a class='right carousel-control event_control' href='#myCarousel' data-slide='next'> ");
            sbRewards.Append(" <span class='glyphicon glyphicon-chevron-right'></span><span class='sr-only'>Next</span></a></div>   ");
            StringBuilder sbindicator = new StringBuilder();
            int indicatori = 0;
            // One li is written per slide, with data-slide-to running from 0 to indicatorCount-1
            // and the first marked active. Three slides give 0, 1 and 2, then Replace swaps the
            // placeholder for them.
            for (; indicatori < indicatorCount; indicatori++)
            {
                sbindicator.Append("<li data-target='#myCarousel' data-slide-to='");
                sbindicator.Append(indicatori);
                sbindicator.Append("'");
                if (indicatori == 0)
                    sbindicator.Append("class='active'");
                sbindicator.Append("></li> ");
            }
            sbRewards.Replace("####REPLACE_LI_HERE####", sbindicator.ToString());
        }
        // Clearing when no active row was found drops any header markup written for events whose
        // rows were all inactive, so the caller gets an empty string.
        if (isIndicator)
            sbRewards.Clear();
        return sbRewards.ToString();
    }
}
