/*
 * Builds the HTML birthday and anniversary reminders for the employee portal's home page and
 * returns it as a string to a script-enabled web service call. BirthdayList reads the current
 * session's provider and user types, then loads web setup options and the signed-in employee's
 * details. It turns that into an SQL filter fragment that limits the list to colleagues who share
 * the employee's grade, branch, department and other groupings. It fetches reminder rows with that
 * filter and hands them to a carousel renderer. BirthdayList_Carousel renders a Bootstrap-style
 * carousel of today's entries, one slide per person.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using Microsoft.VisualBasic;
using BridaFen;
using HRUserSetup;
using SpineWorkFlow;
using System.Data.SqlClient;
using DraroTro;
using System.Security.Cryptography;
using System.Data.Odbc;

/// <summary>
/// Summary description for GarsaLinService
/// </summary>
[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[System.Web.Script.Services.ScriptService]
public partial class GarsaLinService : System.Web.Services.WebService
{
    [WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod()]
    public string BirthdayList()
    {
        DataSet ds = null;

        DataView dvBirth = new DataView();
        DataView dvAnn = new DataView();

        bool IsBirthdayWish = false;

        int BirthdayRemBeforedays = 0;
        int BirthdayRemAfterdays = 15;

        bool HideDesignationBday = false;
        bool HideBranchBday = false;
        // The class-level builder is replaced on every call, so output from an earlier request is
        // never carried over.
        sb1 = new StringBuilder();
        // Each setup and employee object is created for the database provider stored in the
        // session, so the session must already hold it.
        PayslipUserSetUp objwebsetup = new PayslipUserSetUp(System.Convert.ToString(Session["Provider"]));
        objwebsetup.GetOtherWebUserSetup();
        WebSetUp objowebsetup = new WebSetUp(System.Convert.ToString(Session["Provider"]));
        objowebsetup.ReturnWebSetup();
        EmpInfo EmpDetails = new EmpInfo(System.Convert.ToString(Session["Provider"]));
        EmpDetails.CallFill_EmpInfo(General.GetCurrentEmp());
        int authorizedLevel = 0;//#076
        bool isAllowed = true;
        List<Int32> lstUserType = null;//#076
        // Session UserType is a comma-separated list of integers; a non-numeric entry makes
        // Int32.Parse throw before any HTML is built.
        if (Convert.ToString(Session["UserType"] + "").Trim() != string.Empty)
        {
            string[] strUserType = Convert.ToString(Session["UserType"] + "").Trim().Split(',');
            lstUserType = (from n in strUserType
                           select Int32.Parse(n)).ToList();
            if (lstUserType != null)
            {
                // account with User Only  OR    Child Auth Wont get to View Emp Based Notification  #076        
                authorizedLevel = lstUserType.Find(x => x > 1);
                if (authorizedLevel > 1)
                {
                    isAllowed = false;
                }
            }
        }
        // rb collects SQL conditions, each starting with " and ", that are appended to the
        // reminder query's WHERE clause by BirthDayReminders1.
        var rb = new StringBuilder();
        if (isAllowed)
        {
            // A grouping is only applied when its setup flag is exactly "Y" and the employee has a
            // non-blank value. Single quotes are doubled so that a value such as O'Neil stays
            // inside its SQL string literal.
            if (Convert.ToString(objwebsetup.BdaySlfGrade) == "Y" && Convert.ToString(EmpDetails.Grade ?? "").Trim() != string.Empty)
            {
                rb.Append(" and empinfo.gr_code='");
                rb.Append(Convert.ToString(EmpDetails.Grade ?? "").Trim().Replace("'", "''"));
                rb.Append("'");
            }
            if (Convert.ToString(objwebsetup.BdaySlfBranch) == "Y" && Convert.ToString(EmpDetails.Branch ?? "").Trim() != string.Empty)
            {
                rb.Append(" and empinfo.br_code='");
                rb.Append(Convert.ToString(EmpDetails.Branch ?? "").Trim().Replace("'", "''"));
                rb.Append("'");
            }
            if (Convert.ToString(objwebsetup.BdaySlfDept) == "Y" && Convert.ToString(EmpDetails.Dept ?? "").Trim() != string.Empty)
            {
                rb.Append(" and empinfo.dept='");
                rb.Append(Convert.ToString(EmpDetails.Dept ?? "").Trim().Replace("'", "''"));
                rb.Append("'");
            }
            // Numeric ids go through Conversion.Val, so a blank or non-numeric id becomes 0 and
            // the condition is skipped.
            if (Convert.ToString(objwebsetup.BdaySlfDivision) == "Y" && Convert.ToInt32(Conversion.Val(Convert.ToString(EmpDetails.DivisionId))) > 0)
            {
                rb.Append(" and empinfo.divisionid=");
                rb.Append(Convert.ToInt32(Conversion.Val(Convert.ToString(EmpDetails.DivisionId))));
            }
            if (Convert.ToString(objwebsetup.BdaySlfUnit) == "Y" && Convert.ToInt32(Conversion.Val(Convert.ToString(EmpDetails.UnitId))) > 0)
            {
                rb.Append(" and empinfo.Unitid=");
                rb.Append(Convert.ToInt32(Conversion.Val(Convert.ToString(EmpDetails.UnitId))));
            }
            if (Convert.ToString(objwebsetup.BdaySlfCategory) == "Y" && Convert.ToInt32(Conversion.Val(Convert.ToString(EmpDetails.CategoryId))) > 0)
            {
                rb.Append(" and empinfo.Categoryid=");
                rb.Append(Convert.ToInt32(Conversion.Val(Convert.ToString(EmpDetails.CategoryId))));
            }
            if (Convert.ToString(objwebsetup.BdaySlfGroup) == "Y" && Convert.ToInt32(Conversion.Val(Convert.ToString(EmpDetails.GroupId))) > 0)
            {
                rb.Append(" and empinfo.Groupid=");
                rb.Append(Convert.ToInt32(Conversion.Val(Convert.ToString(EmpDetails.GroupId))));
            }
        }
        // Unlike the grouping filters, this on-boarding condition is added whether or not the user
        // is allowed. It keeps rows that are approved or unset and agreed or unset, and also rows
        // with webflag 1.
        if (Convert.ToString(objwebsetup.DontShowOnBoardEmp) == "Y")
        {
            rb.Append(" AND (((ApproveStatus = 'A' OR ApproveStatus  is null) and (CheckAgree = 1 OR CheckAgree is Null)) OR empinfo.webflag=1) ");
        }

        objComp = new HomePageComp();

        ds = objComp.BirthDayReminders1(rb.ToString());
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count == 0) return "";
            BirthdayRemBeforedays = (objwebsetup.BirthdayRemBeforeDay * -1);
            BirthdayRemAfterdays = objwebsetup.BirthdayRemAfterDay;

            dvBirth.Table = ds.Tables[0];
            dvAnn.Table = ds.Tables[0];

            // Wishes are enabled only when DoNotSendBirthdayWishes is exactly "N"; any other
            // value, including blank, disables the wish links.
            IsBirthdayWish = (Convert.ToString(objowebsetup.DoNotSendBirthdayWishes) == "N" ? true : false);
            HideDesignationBday = (Convert.ToString(objowebsetup.HideDesignationBday) == "Y" ? true : false);
            HideBranchBday = (Convert.ToString(objowebsetup.HideBranchBday) == "Y" ? true : false);
            // dvAnn has no row filter here, so the renderer receives every row returned by the
            // query.
            sb1.Append(BirthdayCarouselV502(dvAnn, IsBirthdayWish, HideDesignationBday, HideBranchBday));
        }
        else
        {
            sb1.Append("");
        }
        return sb1.ToString();
    }

    string BirthdayList_Carousel(DataView dv, bool isBirthdayWish, bool HideDesignationBday)
    {
        // Encodes today's date as month*100+day by string concatenation, padding only a one-digit
        // day. For example, 5 March becomes "3"+"0"+"5" = 305 and 25 December becomes 1225.
        int count = (Convert.ToString(System.DateTime.Now.Day).Length == 1 ? Convert.ToInt32(Convert.ToString(System.DateTime.Now.Month) + "0" + Convert.ToString(System.DateTime.Now.Day)) : Convert.ToInt32(Convert.ToString(System.DateTime.Now.Month) + Convert.ToString(System.DateTime.Now.Day)));
        // The mDay column is converted to Int32 so that it can be compared with this number; only
        // rows for today remain in the view.
        dv.RowFilter = "Convert(mDay, 'System.Int32') =" + count;
        StringBuilder sb1 = new StringBuilder();
        // When no row matches today, the method returns an empty string and no carousel wrapper is
        // written.
        if (dv.Count != 0)
        {
            sb1.Append("<div class='carousel slide carousel-fade' data-ride='carousel'><div class='carousel-inner custBirthdaycarousel'>");

            for (int e = 0; e < dv.Count; e++)
            {
                sb1.Append("<div class='item ");
                // Only the first slide gets the active class, which the carousel needs in order to
                // show a starting item.
                if (e == 0)
                {
                    sb1.Append("active '>");
                }
                else
                {
                    sb1.Append(" '>");
                }

                sb1.Append(" <div class='itemBody'>" +
                    "    <div class='custImgBody'>");
                sb1.Append("<img alt='' class='img-circle custImg' src='");
                // Falls back to the shared default photo when the photo column is blank or the
                // file is not found under the employee photo folder.
                if (Convert.ToString(dv[e]["photo"]).Trim() != "" && General.CheckFileExists(General.GetUserDataPath(Spn_EmpPhotos, Convert.ToString(dv[e]["photo"]).Trim())))
                {
                    sb1.Append(General.GetImagePath(Spn_EmpPhotos, Convert.ToString(dv[e]["photo"]).Trim()));
                }
                else
                {
                    sb1.Append(General.GetImagePath(Spn_EmpPhotos, "EmpPhoto.jpg"));
                }
                sb1.Append("' />" +
                    " </div>" +
                    " <div class='custInfo'>");
                sb1.Append("<center><table class='custInfoTable' >" +
                    "  <tr>" +
                    "  <td class='BdayName'>");
                if (isBirthdayWish)
                {
                    // The employee code, reminder date and type are passed through
                    // General.EncodeData before they are placed in the javascript call. The
                    // displayed name is proper-cased and HTML-encoded.
                    sb1.Append("<a href=" + Strings.Chr(34) + "javascript:openBirthdaWish('" + General.EncodeData(Convert.ToString(dv[e]["emp_code"])) + "','" + General.EncodeData(Convert.ToString(dv[e]["RemDate"])) + "','" + General.EncodeData(Convert.ToString(dv[e]["mType"]))+ "');" + Strings.Chr(34) + " >" + HttpUtility.HtmlEncode(Strings.StrConv(Convert.ToString(dv[e]["emp_name"]), VbStrConv.ProperCase, 0).ToString()) + "</a>");

                }
                else
                {
                    sb1.Append(HttpUtility.HtmlEncode(Strings.StrConv(Convert.ToString(dv[e]["emp_name"]), VbStrConv.ProperCase, 0).ToString()));
                }
                sb1.Append("</td>" +
                    "  </tr>" +
                    "  <tr>" +
                    " " +
                    "<td class='BdayDesig'>" +
                    "  <span>");

                if (!HideDesignationBday)
                {
                    sb1.Append("");
                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[e]["DesigName"])));
                    // The " | " separator is written only when both designation and department are
                    // non-blank. The department is always shown, even when the designation is
                    // hidden.
                    if (Convert.ToString(dv[e]["DesigName"]).Trim() != "" && Convert.ToString(dv[e]["dept"]).Trim() != "")
                    {
                        sb1.Append(" | ");
                    }
                }
                sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[e]["dept"])));
                sb1.Append("</span>" +
                    "  </td>" +
                    "  </tr>" +
                    "  <tr>" +
                    "  <td class='BdayDate'>");

                if (isBirthdayWish)
                {
                    sb1.Append("<a href=" + Strings.Chr(34) + "javascript:openBirthdaWish('" + General.EncodeData(Convert.ToString(dv[e]["emp_code"])) + "','" + General.EncodeData(Convert.ToString(dv[e]["RemDate"])) + "','" + General.EncodeData(Convert.ToString(dv[e]["mType"])) + "');" + Strings.Chr(34) + " >");
                    // A type of "B" shows Birthday; every other type value is treated as
                    // Anniversary.
                    if (dv[e]["mType"].ToString() == "B")
                    {
                        sb1.Append(" <span class='BgClr'>    Birthday </a>");
                    }
                    else
                    {
                        sb1.Append(" <span class='AgClr'>   Anniversary  </a>");
                    }
                }
                else
                {
                    if (dv[e]["mType"].ToString() == "B")
                    {
                        sb1.Append("<span class='BgClr'>    Birthday  ");
                    }
                    else
                    {
                        sb1.Append("<span class='AgClr'>   Anniversary  ");
                    }
                }

                sb1.Append("</span>" +
                    " </td>" +
                    " </tr>" +
                    " </table>" +
                    " </center>");

                sb1.Append("</div>" +//end class custInfo
                    "</div>" +//End class itemBody
                    "</div>");
            }
            // Closes the inner container and then the outer carousel div that were opened before
            // the loop.
            sb1.Append("</div>" +//End class carousel-inner custBirthdaycarousel
                    "</div> " //End class carousel slide carousel-fade
                    );
        }
        return sb1.ToString();
    }
}
