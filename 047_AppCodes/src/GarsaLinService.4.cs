/*
 * Builds HTML fragments and short strings for a home page, served as session-enabled web methods:
 * the policy document list, alert and notification tables, a photo file list and a daily thought.
 * Most methods create a HomePageComp, fetch rows or hashtables from it, and append markup to the
 * class-level StringBuilder sb1. Each of those methods assigns a new builder to sb1 before
 * appending. The element ids and onclick calls they write, such as RemoveNotiRow and
 * ClearAllNotification, are what client-side script works with, so renaming them on one side
 * breaks the other. SetMenuState and UpdateAlerts return no markup; they record menu state in the
 * session or pass an alert id on to HomePageComp.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using AjaxControlToolkit;
using Microsoft.VisualBasic;
using BridaFen;


public partial class GarsaLinService : System.Web.Services.WebService
{
    /// <summary>
    /// Returns the policy document list as one HTML string. Rows come from CompanyPolicyDocs("C",
    /// "", current employee), and each row whose IsVisible is not "1" becomes a card with a type
    /// icon, the title, the last-updated date, a shortened description and, for accepted PDFs, the
    /// acceptance date. When isDashboard is anything other than "-1" the list is capped at
    /// maxDocsOnHomePage; "-1" renders every qualifying row.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string FillPolicyDocs_New(string isDashboard)
    {
        sb1 = new StringBuilder();
        DataSet dsAlerts;
        // Cap on rendered cards in dashboard mode; rows skipped by the IsVisible test do not count
        // toward it.
        int maxDocsOnHomePage = 11;
        int iCounter = 0;
        int iAlert = 0;
        bool bShowMore = false;
        objComp = new HomePageComp();
        dsAlerts = objComp.CompanyPolicyDocs("C","",General.GetCurrentEmp());
        string pdficon = "images/PDF2.jpg";
        string wordicon = "images/word.png";
        string txticon = "images/text.png";
        string imgicon = "images/image.png";
        string othericon = "images/other.png";
        string doctypeimg = string.Empty;
        objWebsetup = new HRUserSetup.WebSetUp();
        // ReturnWebSetup must run before HideOtherDocs is read at the end of this method.
        objWebsetup.ReturnWebSetup();
        
        sb1.Append("");
        sb1.Append("<div class='clsPolicyDocs'>");

        // If the data set is null or its first table has no rows, the result holds only the outer
        // div and, unless hidden, the Other Documents link.
        if (dsAlerts != null)
        {

            if (dsAlerts.Tables[0].Rows.Count > 0)
            {

                for (iAlert = 0; iAlert < dsAlerts.Tables[0].Rows.Count; iAlert++)
                {
                    // Only rows whose IsVisible value is not the string "1" are shown; a DBNull or
                    // any other value passes.
                    if (dsAlerts.Tables[0].Rows[iAlert]["IsVisible"].ToString() != "1")
                    {
                        sb1.Append("<div class='chat-message left'>");

                        // Default icon, kept when DocUrl is blank or the extension matches none of
                        // the groups below.
                        doctypeimg = othericon;

                        string extension =string.Empty;
                        if (Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["DocUrl"]).Trim() != string.Empty)
                        {
                            extension = Path.GetExtension(Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["DocUrl"]));
                            // Lower-casing makes the match case-insensitive, so "Report.PDF"
                            // yields ".pdf" and gets the PDF icon and preview. For a blank DocUrl,
                            // extension stays empty, which also keeps the PDF-only steps further
                            // down from running.
                            extension = (extension ?? "").ToLower();

                            if (extension == ".jpg" || extension == ".jpeg" || extension == ".gif" || extension == ".png")
                            {
                                doctypeimg = imgicon;
                            }
                            else if (extension == ".pdf")
                            {
                                doctypeimg = pdficon;
                            }
                            else if (extension == ".txt" || extension == ".rtb")
                            {
                                doctypeimg = txticon;
                            }
                            else if (extension == ".doc" || extension == ".docs" || extension == ".xlsx" || extension == ".xls")
                            {
                                doctypeimg = wordicon;
                            }
                        }

                        sb1.Append("<img class='message-avatar' src='"+ doctypeimg +"' alt='' >");

                        sb1.Append("<div class='message' "); 

                        // A document with a URL gets a title link that opens fdm.aspx in a new
                        // tab; one without a URL shows its title in grey with no link.
                        if (Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["DocUrl"]).Trim() != string.Empty)
                        {
                            sb1.Append(" >");

                            sb1.Append("<a class='linkc message-author '");
                            sb1.Append(" href='fdm.aspx?fpath=");
                            // fpath carries the Spn_Docs prefix joined to DocUrl, while fname
                            // carries only DocUrl; both pass through General.EncodeData before
                            // being placed in the query string.
                            sb1.Append(General.EncodeData(Spn_Docs + Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["DocUrl"])));
                            sb1.Append("&fname=");
                            sb1.Append(General.EncodeData(Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["DocUrl"])));
                            sb1.Append("' target='_blank' ");
                            sb1.Append(" >");
                            sb1.Append("<b><span style='color: #4c78b5;font-size: 10pt;text-transform: uppercase;'>");
                            sb1.Append(Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["DocTitle"]));
                            sb1.Append("</span></b></a>");

                            // The PDF preview block receives the document id, the acceptance flags
                            // and the acceptance date. DocId must convert to an int and
                            // IsDocAccepted to a bool here.
                            if (extension == ".pdf"){
                                sb1.Append(General.GetPDFPreviewHtmlObject(Spn_Docs, Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["DocUrl"]), "", false, Convert.ToInt32(dsAlerts.Tables[0].Rows[iAlert]["DocId"]), Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["IsEmpAccRequire"]), Convert.ToBoolean(dsAlerts.Tables[0].Rows[iAlert]["IsDocAccepted"]), Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["DocTitle"]),Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["Acceptancedate"])));
                            }
                        }
                        else{
                            sb1.Append(" >");
                            sb1.Append("<b><span style='color: #999;font-size: 10pt;text-transform: uppercase;'>");
                            sb1.Append(Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["DocTitle"]));
                            sb1.Append("</span></b>");
                        }
                   
                        sb1.Append("<span class='message-date'><i class='glyphicon glyphicon-time'></i> Last Updated : ");
                        sb1.Append(SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["DocEntryDate"]), 6));
                        sb1.Append("</span>");

                        sb1.Append("<span class='message-content msgContent' ");

                        // DocDesc is HTML-decoded first and then every tag is stripped with a
                        // non-greedy pattern, so "&lt;b&gt;Leave&lt;/b&gt; rules" becomes
                        // "<b>Leave</b> rules" and then "Leave rules".
                        string docDesc = Regex.Replace(Server.HtmlDecode(Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["DocDesc"])),@"<.*?>",string.Empty);

                        // Descriptions longer than 122 characters are cut to their first 122, and
                        // the full text goes into the title attribute as a tooltip; a description
                        // of exactly 122 characters is shown whole with no tooltip.
                        if (Convert.ToString(docDesc ?? "").Length > 122)
                        {
                            sb1.Append(" title = '");
                            sb1.Append(Convert.ToString(docDesc ?? ""));
                            sb1.Append("' >");

                            sb1.Append(Convert.ToString(docDesc ?? "").Substring(0, 122));
                        }
                        else
                        {
                            sb1.Append(" >");
                            sb1.Append(Convert.ToString(docDesc ?? ""));
                        }

                        sb1.Append("</span>");

                        // The acceptance line appears only for PDFs flagged as accepted that also
                        // have a non-empty Acceptancedate, formatted as dd-MMM-yyyy hh:mm tt on a
                        // 12-hour clock.
                        if (extension == ".pdf" && Convert.ToBoolean(dsAlerts.Tables[0].Rows[iAlert]["IsDocAccepted"]))
                        {
                            if (Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["Acceptancedate"]) != "")
                            {
                                sb1.Append(" <label class='corp-text'> Accepted Date: <b>" + String.Format("{0:dd-MMM-yyyy hh:mm tt}", Convert.ToDateTime(Convert.ToString(dsAlerts.Tables[0].Rows[iAlert]["Acceptancedate"])))+ "</b></label>  </br> ");
                            }
                        }

                        sb1.Append("</div>");

                        sb1.Append("</div>");

                        // Only rendered cards are counted. With isDashboard not "-1", the eleventh
                        // rendered card sets bShowMore and ends the loop, so at most 11 cards
                        // appear, followed by the more link to comppolicydoc.aspx.
                        iCounter += 1;
                        if (isDashboard != "-1")
                        {
                            if (iCounter >= maxDocsOnHomePage)
                            {
                                bShowMore = true;
                                break;
                            }
                        }

                    }
                }
                                
                if (bShowMore){
                    sb1.Append("<td colspan=2 width='100%' style='height:14px;text-align: left'>");
                    sb1.Append("<a href='comppolicydoc.aspx'>");

                    sb1.Append("<b><span style='color: #4c78b5;font-size: 10pt;float: right;;text-transform: uppercase;'>");
                    sb1.Append("more...");
                    sb1.Append("</span></b></a>");
                    sb1.Append("</td>");
                }
                
            }
        }
        // A HideOtherDocs value of "Y" suppresses the link to MultiDocs.aspx; any other value,
        // including empty, shows it.
        if (objWebsetup.HideOtherDocs == "Y")
        {
        }
        else
        {
            sb1.Append("<div style='text-align:left;border:none'>");
            sb1.Append("<div class=''>");
            sb1.Append("<a class='linkc message-author' href='MultiDocs.aspx?ReqDoc=101'>");
            sb1.Append("<b><span style='color: #4c78b5;font-size: 10pt;text-transform: uppercase;'>");
            sb1.Append("Other Documents...");
            sb1.Append("</span></b></a>");
            sb1.Append("<span class='message-date'>");
            
            sb1.Append("</span>");
            sb1.Append("<span class='message-content msgContent'>");
            sb1.Append("</span>");
            sb1.Append("</div>");
            sb1.Append("</div>");
        }
        sb1.Append("</div>");
        return sb1.ToString();
    }

    /// <summary>
    /// Stores mList under the session key CurrentMenuState only when that key is unset or empty.
    /// Within a session, the first non-empty value sent is kept and later calls leave it unchanged.
    /// The session is reached through a new Page instance rather than through the service's own
    /// Session property.
    /// </summary>
    [WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
    public void SetMenuState(string mList)
    {
        Page pg = new Page();
        if (Convert.ToString(pg.Session["CurrentMenuState"]) == "")
        {
            pg.Session["CurrentMenuState"] = mList;
        }
            
    }

    

    /// <summary>
    /// Builds the alert panel: a scrollbar skeleton of nested divs, a fixed 180 by 287 pixel
    /// viewport, and a table with one row per alert followed by reminder rows for the "D" and "P"
    /// keys of ExpiryDateReminder. Returns an empty string when GetAlerts gives null or a table
    /// with no rows; in the second case the expiry reminders are not shown either.
    /// </summary>
    [WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod()]
    public string FillAlerts()
    {
        
        sb1 = new StringBuilder();
        DataSet dsAlerts;
        int j = 0;
        objComp = new HomePageComp();
        dsAlerts = objComp.GetAlerts(General.GetCurrentEmp());
        Hashtable htDocRem = objComp.ExpiryDateReminder(General.GetCurrentEmp());
        sb1.Append("");
        if (dsAlerts != null)
        {

            if (dsAlerts.Tables[0].Rows.Count == 0)
            {
                return "";
            }


            sb1.Append("<div class='dvscrollbar1' id='dvscrollbaralert'>");
            sb1.Append("<div class='dvscrollbar' id='scrollbaralert'>");
            sb1.Append("<div class='dvtrack' id='dvtrackalert'>");
            sb1.Append("<div class='dvthumb' id='dvthumbalert'>");
            sb1.Append("<div class='dvend'>");
            sb1.Append("</div>");
            sb1.Append("</div>");
            sb1.Append("</div>");
            sb1.Append("</div>");
            sb1.Append("<div class='dvviewport' style='height:" + 180 + "px; width:" + 287 + "px'>");
            // The title attribute of divAlertMain holds alert rows plus reminder hashtable
            // entries; for 3 alerts and 2 reminders it is 5. The closing tags after the table end
            // the overview, the viewport and the outer dvscrollbar1 div.
            sb1.Append("<div class='dvoverview' style='text-align:center; vertical-align:middle; height:" + 180 + "px; width:" + 286 + "px' id='divAlertMain' title=" + (dsAlerts.Tables[0].Rows.Count + htDocRem.Count) + ">");
            sb1.Append("<table style='width: 315px;' cellspacing='0' cellpadding='0'>");

            // Each row j gets the ids notiRow j, notiBull j, notiRem j, notiClose j and notiid j.
            // The close icon passes all five ids to RemoveNotiRow, and the hidden notiid cell
            // holds the row's noteid next to its text.
            for (j = 0; j < dsAlerts.Tables[0].Rows.Count; j++)
            {
                sb1.Append("<tr id=notiRow" + j + ">");
                sb1.Append("<td class='style9' style='border-bottom: 1px solid #D3D7DA; width: 20px; height: 40px;' id=notiBull" + j + ">");
                sb1.Append("<img src='Images/infoNotification.gif' width='13' height='13' /></td>");
                sb1.Append("<td class='style4' style='width:250px; border-bottom-style: solid; border-bottom-width: 1px; border-bottom-color: #D3D7DA' id=notiRem" + j + ">");
                // AlertNote is appended as-is, so any markup it contains is rendered as HTML.
                sb1.Append(dsAlerts.Tables[0].Rows[j]["AlertNote"]);
                sb1.Append("</td>");
                sb1.Append("<td class='style9' style='border-bottom: 1px solid #D3D7DA; width: 20px; height: 40px;'id=notiClose" + j + ">");
                sb1.Append("<img src='Images/delNotification.gif' width='16' height='13' id=notiClose" + j + " onclick=RemoveNotiRow(" + "'notiRow" + j +
                "'," + "'notiBull" + j + "'," + "'notiRem" + j + "'" + "," + "'notiClose" + j + "'" + "," + "'notiid" + j + "');" + " /></td>");
                sb1.Append("<td style='visibility:hidden' id=notiid" + j + ">");
                sb1.Append(dsAlerts.Tables[0].Rows[j]["noteid"]);
                sb1.Append("</td>");
                sb1.Append("</tr>");
            }
            // Only the "D" and "P" entries of the reminder hashtable are rendered, each as a row
            // without a close icon; other keys add to the title total but are not shown.
            if (htDocRem.Count > 0)
            {
                if (htDocRem.ContainsKey("D"))
                {
                    sb1.Append("<tr id='notiRowDrv' >");
                    sb1.Append("<td class='style9' style='border-bottom: 1px solid #D3D7DA; width: 20px; height: 40px;' id=notiDrv>");
                    sb1.Append("<img src='Images/infoNotification.gif' width='13' height='13' /></td>");
                    sb1.Append("<td class='style4' style='width:250px; border-bottom-style: solid; border-bottom-width: 1px; border-bottom-color: #D3D7DA' id=notiDrvnote>");
                    sb1.Append(htDocRem["D"]);
                    sb1.Append("</td>");
                    sb1.Append("<td span=2>");
                    sb1.Append("</td>");

                    sb1.Append("</tr>");
                }
                if (htDocRem.ContainsKey("P"))
                {
                    sb1.Append("<tr id='notiRowPass' >");
                    sb1.Append("<td class='style9' style='border-bottom: 1px solid #D3D7DA; width: 20px; height: 40px;' id=notipass>");
                    sb1.Append("<img src='Images/infoNotification.gif' width='13' height='13' /></td>");
                    sb1.Append("<td class='style4' style='width:250px; border-bottom-style: solid; border-bottom-width: 1px; border-bottom-color: #D3D7DA' id=notipassnote>");
                    sb1.Append(htDocRem["P"]);
                    sb1.Append("</td>");
                    sb1.Append("<td span=2>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                }
            }

            sb1.Append("</table>");
            sb1.Append("</div>");
            sb1.Append("</div>");
            sb1.Append("</div>");
        }

        return sb1.ToString();
    }

    /// <summary>
    /// Builds the full notification list: a hidden Yes/No confirmation block, a Clear All button
    /// when alerts exist, a striped table of alerts, and the same "D" and "P" reminder rows as
    /// FillAlerts. Password expiry data for the provider in Session["Provider"] is fetched, but
    /// only its count is used, in the empty check. Returns an empty string when GetAlerts gives
    /// null, or when alerts, reminders and password info are all empty.
    /// </summary>
    [System.Web.Script.Services.ScriptMethod()]
    [WebMethod(EnableSession = true)]
    public string FillNotification()
    {

        sb1 = new StringBuilder();
        DataSet dsAlerts;
        int j = 0;
        HRLeave.Passwordpolicies pwdPolicy = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"]));
        objComp = new HomePageComp();
        dsAlerts = objComp.GetAlerts(General.GetCurrentEmp());
        Hashtable htDocRem = objComp.ExpiryDateReminder(General.GetCurrentEmp());
        Hashtable htPwdInfo = pwdPolicy.GetPasswordExpiry(General.GetCurrentEmp());
        int ents = 0;
        sb1.Append("");
        if (dsAlerts != null)
        {

            // Conversion.Val on the count's string form gives back the same number, so this test
            // is true only when all three sources are empty; if any one has entries the list is
            // built, possibly with no alert rows.
            if (dsAlerts.Tables[0].Rows.Count == 0 && htDocRem.Count == 0 && Conversion.Val(Convert.ToString(htPwdInfo.Count)) == 0)
            {

                return "";
            }
            // At most 100 alert rows are rendered; with 250 alerts, ents is 100 and rows 0 to 99
            // appear.
            if (dsAlerts.Tables[0].Rows.Count > 100)
            {
                ents = 100;
            }
            else
            {
                ents = dsAlerts.Tables[0].Rows.Count;
            }
           
            // The block starts hidden with display:none; its Yes and No buttons call
            // ClearAllNotification_Yes and ClearAllNotification_NO in client script.
            sb1.Append(" <div id='DivNotifications' style='display:none;'> ");
            sb1.Append(" Do you want to clear all Notification. ");
            sb1.Append(" <input type='button' id='btnClearAll' value='No' ");
            sb1.Append(" style='font-size: 12px; float: right; background-color: transparent; color: black; cursor: pointer; ");
            sb1.Append(" margin-top: 0px;width: 60px;height: 25px;background-color: #8A4C8A; color:white;' ");
            sb1.Append(" onclick=ClearAllNotification_NO() /> ");
            sb1.Append(" <input type='button' id='btnClearAll' value='Yes' ");
            sb1.Append(" style='font-size: 12px; float: right; background-color: transparent; color: black; cursor: pointer; ");
            sb1.Append(" margin-top: 0px; width: 60px;height: 25px;background-color: #8A4C8A; color:white;' ");
            sb1.Append(" onclick=ClearAllNotification_Yes() /> ");
            sb1.Append(" </div> ");

            sb1.Append("<div style='margin-top: 15px;'>");
            // Clear All is offered only when there is at least one alert row, even if reminders
            // exist.
            if (dsAlerts.Tables[0].Rows.Count > 0)
            {
                sb1.Append(" <input type='button' id='btnClearAll' value='Clear All' ");
                sb1.Append(" style='font-size: 12px; float: right; background-color: transparent; color: black; cursor: pointer; ");
                sb1.Append(" border: none; text-decoration: underline; margin-top: -8px;' ");
                sb1.Append(" onclick=ClearAllNotification() /> ");
            }
            sb1.Append(" </div> ");


            sb1.Append("<table class='table table-hover' border='0' width='100%'>");

            for (j = 0; j < ents ; j++)
            {
                sb1.Append("<tr id=notiRow" + j);
                // Even rows (0, 2, 4 ...) get a grey background and odd rows none, giving
                // alternating stripes.
                if (j % 2 == 0)
                {
                    sb1.Append(" style='padding: 20px; background-color:#eee;'>");
                }
                else
                {
                    sb1.Append(" style='padding: 20px;'>");
                }
                
                sb1.Append("<td class='style9' style=' width: 10%;vertical-align: top; height: 40px;' id=notiBull" + j + ">");
                sb1.Append("<img src='Images/infoNotification.gif' width='13' height='13' /></td>");
                sb1.Append("<td class='style4' style='width:80%; ;;font-size: 13px!important;line-height: 19px;margin-bottom: 20px;padding-bottom: 20px;' id=notiRem" + j + ">");
                sb1.Append(dsAlerts.Tables[0].Rows[j]["AlertNote"]);
                sb1.Append("</td>");
                sb1.Append("<td class='style9' style=' width: 10%;vertical-align: top; height: 40px;'id=notiClose" + j + ">");
                sb1.Append("<img src='Images/delNotification.gif' width='16' height='13' id=notiClose" + j + " onclick=RemoveNotiRow(" + "'notiRow" + j +
                "'," + "'notiBull" + j + "'," + "'notiRem" + j + "'" + "," + "'notiClose" + j + "'" + "," + "'notiid" + j + "');" + " /></td>");
                // The noteid cell is hidden with both visibility and display, so it takes no space
                // in the table.
                sb1.Append("<td style='visibility:hidden; display:none;' id=notiid" + j + ">");
                sb1.Append(dsAlerts.Tables[0].Rows[j]["noteid"]);
                sb1.Append("</td>");
                sb1.Append("</tr>");
            }
            // Reminder rows are appended after the alerts whether or not the 100-row cap was hit.
            if (htDocRem.Count > 0)
            {
                if (htDocRem.ContainsKey("D"))
                {
                    sb1.Append("<tr id='notiRowDrv' >");
                    sb1.Append("<td class='style9' style='border-bottom: 1px solid #D3D7DA; width: 10%; height: 40px;' id=notiDrv>");
                    sb1.Append("<img src='Images/infoNotification.gif' width='13' height='13' /></td>");
                    sb1.Append("<td class='style4' style='width:80%; border-bottom-style: solid; border-bottom-width: 1px; border-bottom-color: #D3D7DA' id=notiDrvnote>");
                    sb1.Append(htDocRem["D"]);
                    sb1.Append("</td>");
                    sb1.Append("<td span=2>");
                    sb1.Append("</td>");

                    sb1.Append("</tr>");
                }
                if (htDocRem.ContainsKey("P"))
                {
                    sb1.Append("<tr id='notiRowPass' >");
                    sb1.Append("<td class='style9' style='border-bottom: 1px solid #D3D7DA; width: 10%; height: 40px;' id=notipass>");
                    sb1.Append("<img src='Images/infoNotification.gif' width='13' height='13' /></td>");
                    sb1.Append("<td class='style4' style='width:80%; border-bottom-style: solid; border-bottom-width: 1px; border-bottom-color: #D3D7DA' id=notipassnote>");
                    sb1.Append(htDocRem["P"]);
                    sb1.Append("</td>");
                    sb1.Append("<td span=2>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                }
            }

            sb1.Append("</table>");
        }

        return sb1.ToString();
    }


    /// <summary>
    /// Passes alertid to HomePageComp.UpdateViewAlert and returns its result unchanged; no markup
    /// is produced.
    /// </summary>
    [System.Web.Script.Services.ScriptMethod()]
    [WebMethod(EnableSession = true)]
    public bool UpdateAlerts(int alertid)
    {

        objComp = new HomePageComp();
        return objComp.UpdateViewAlert(alertid);
    }

    /// <summary>
    /// Returns a comma-separated list of image paths in a photo gallery folder, each made of the
    /// virtual folder path, a slash and the file name. Only .jpg, .jpeg, .bmp, .gif and .tiff files
    /// are listed, compared case-insensitively; an empty string means no file matched or dirPath
    /// was rejected.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string GetPhotoList(string dirPath)
    {
        // dirPath is split on both slash kinds and rejected when any segment contains ".." and is
        // left empty after trimming spaces and dots. "a/../b" and "a\ ..\b" are rejected; "a..b"
        // is accepted because trimming leaves letters.
        if (!string.IsNullOrEmpty(dirPath)
            && dirPath.Split('/', '\\').Any(s => s.Contains("..") && s.Trim(' ', '.').Length == 0))
        {
            return string.Empty;
        }

        // General.GetUserDataPath combines the gallery root Spn_PhotoGallery with dirPath; the
        // result is used as a virtual path, both for Server.MapPath and in each returned entry.
        string pPath = General.GetUserDataPath(Spn_PhotoGallery, dirPath);

        StringBuilder sbComma = new StringBuilder();

        DirectoryInfo hddir = new DirectoryInfo(Server.MapPath(pPath));
        // GetFiles lists only the top level of the folder and throws DirectoryNotFoundException if
        // the mapped folder does not exist.
        FileInfo[] imageInfoFiles = hddir.GetFiles();

        foreach (FileInfo fInfo in imageInfoFiles)
        {
            if (fInfo.Extension.ToLower() == ".jpg" || fInfo.Extension.ToLower() == ".jpeg" || fInfo.Extension.ToLower() == ".bmp"
                || fInfo.Extension.ToLower() == ".gif" || fInfo.Extension.ToLower() == ".tiff")
            {
                sbComma.Append(pPath);
                sbComma.Append("/");
                sbComma.Append(fInfo.Name);
                sbComma.Append(",");
            }
        }

        // Drops the trailing comma; for matching files a.jpg and b.gif the result is
        // path/a.jpg,path/b.gif. When nothing matched, the builder is empty and nothing is
        // removed.
        if (sbComma.Length > 1)
        {
            sbComma.Remove(sbComma.Length - 1, 1);
        }

        return sbComma.ToString();
    }

    /// <summary>
    /// Fetches the thought for today's day of month and month, in server local time, from
    /// HomePageComp.ThoughtToday. It places the thought, unencoded, in the middle cell of a 3 by 3
    /// table drawn over a background image. Column widths 38 + 120 + 38 add up to the table's 196
    /// pixel width, and the rows are 46, 77 and 76 pixels tall, so the text sits in a 120 by 77
    /// area.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string ThoughtOfTheDay()
    {
        sb1 = new StringBuilder();
        string todayThought = "";
        int ThoughtCntsub = 0;

        objComp = new HomePageComp();


        todayThought = objComp.ThoughtToday(System.DateTime.Now.Day, System.DateTime.Now.Month);

        sb1.Append("<table id='DayThought' style='background-image: url(Images/thought_220.jpg); height:220px; width: 196px;");
        sb1.Append("background-repeat: no-repeat; background-color: transparent; '>");
        sb1.Append("<tr>");
        sb1.Append("<td style='width: 38px; height: 46px'>");
        sb1.Append("</td>");
        sb1.Append("<td style='width: 120px; height: 46px'>");
        sb1.Append("</td>");
        sb1.Append("<td style='width: 38px; height: 46px'>");
        sb1.Append("</td>");
        sb1.Append("</tr>");
        sb1.Append("<tr>");
        sb1.Append("<td style='width: 38px; height: 77px'>");
        sb1.Append("</td>");

        sb1.Append("<td style='font-size: 9px; vertical-align: top; width: 120px; font-family: Verdana;");
        sb1.Append("height: 77px; text-align: left'>");
        sb1.Append(todayThought);
        sb1.Append("</td>");

        sb1.Append("<td style='width: 38px; height: 77px'>");
        sb1.Append("</td>");
        sb1.Append("</tr>");
        sb1.Append("<tr>");
        sb1.Append("<td style='width: 38px; height: 76px'>");
        sb1.Append("</td>");
        sb1.Append("<td style='width: 120px; height: 76px'>");
        sb1.Append("</td>");
        sb1.Append("<td style='width: 38px; height: 76px'>");
        sb1.Append("</td>");
        sb1.Append("</tr>");
        sb1.Append("</table>");

        return sb1.ToString();
    }
}
