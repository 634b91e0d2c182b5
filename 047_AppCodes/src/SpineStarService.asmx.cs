/*
 * Builds HTML for today's work-anniversary widgets and answers chat questions for the signed-in
 * employee, inside GarsaLinService. Both anniversary builders keep only rows whose mDay equals
 * today's month-and-day number. For each row they show a photo, a proper-cased name, and the
 * designation and department. The older builder fetches its own rows and can first narrow the
 * query to the viewer's own grade, branch, department and other units. The chat path loads the
 * employee's question list and logs each asked question to a text file; for answers in mode 1 it
 * calls a public method of this class by name through reflection. Chat errors are caught and
 * turned into fixed reply strings.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using BridaFen;
using HRUserSetup;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Script.Serialization;
using System.Web.Services;
using SpineWorkFlow;
using System.Reflection;
using SpineCommon;
using static SpineCommon.GlobalFunctions;
using System.IO;
using Newtonsoft.Json;
using Microsoft.VisualBasic;

public partial class GarsaLinService : System.Web.Services.WebService
{
    /// <summary>
    /// Renders a carousel of today's work anniversaries from dv and returns "" when no row matches.
    /// It overwrites dv.RowFilter, so the caller's view stays filtered after the call. AllowEmpWish
    /// adds links that call openBirthdaWish with encoded emp_code, RemDate and mType.
    /// </summary>
    private string EmployeeAnniversaryList_Carousel(DataView dv, bool AllowEmpWish = false)
    {
        // Writes today's date as the month number followed by a two-digit day, to match the
        // integer form of mDay. For example, 5 March gives "3"+"0"+"5" = 305 and 25 December gives
        // 1225; without the padding, 5 March would read 35.
        int MonthDay = Convert.ToString(DateTime.Now.Day).Length == 1 ? Convert.ToInt32(Convert.ToString(DateTime.Now.Month) + "0" + Convert.ToString(DateTime.Now.Day)) : Convert.ToInt32(Convert.ToString(DateTime.Now.Month) + Convert.ToString(DateTime.Now.Day));
        // Keeps only rows with at least one completed year whose mDay, read as an integer, equals
        // today's number.
        dv.RowFilter = "NoOfYear > 0 and Convert(mDay, 'System.Int32') =" + MonthDay.ToString();
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        if (dv.Count > 0)
        {
            // The wrapper is emitted only when at least one row matched, so an empty result yields
            // an empty string rather than an empty carousel.
            sb.Append("<div class='carousel slide' data-ride='carousel'><div class='carousel-inner custEmpAnnivCarousel'>");
            for (int i = 0; i < dv.Count; i++)
            {
                sb.Append("<div class='item ");
                // Only the first item gets the active class, so exactly one slide shows at the
                // start.
                if (i == 0) { sb.Append("active '>"); } else { sb.Append(" '>"); }
                sb.Append(" <div class='custEmpAnnivItemBody'> ");
                sb.Append(" <div class='custCongrats'> Congratulations </div> <div class='custYears'> For Completing <b> "); sb.Append(Convert.ToString(dv[i]["NoOfYear"])); sb.Append("</b> Year(s) </div>  <div class='custEmpAnnivImgBody'>");
                // The stored photo is used only when its name is not blank and the file exists
                // under the Spn_EmpPhotos path. Otherwise the shared EmpPhoto.jpg is shown, so a
                // missing photo file never gives a broken image.
                sb.Append("<img alt='' class='img-circle custEmpAnnivImg' src='"); if (Convert.ToString(dv[i]["photo"]).Trim() != "" && General.CheckFileExists(General.GetUserDataPath(Spn_EmpPhotos, Convert.ToString(dv[i]["photo"]).Trim()))) { sb.Append(General.GetImagePath(Spn_EmpPhotos, Convert.ToString(dv[i]["photo"]).Trim())); } else { sb.Append(General.GetImagePath(Spn_EmpPhotos, "EmpPhoto.jpg")); } sb.Append("' /> </div> <div class='custInfo'>");
                sb.Append("<center><table class='custEmpAnnivInfoTable' >  <tr>  <td class='BdayName'> <u>");
                // With AllowEmpWish, the name becomes a link whose three arguments pass through
                // General.EncodeData before being placed in single quotes. The name is
                // proper-cased, then HTML-encoded; without the flag the same text is written
                // plain.
                if (AllowEmpWish) { sb.Append("<a href=" + Strings.Chr(34) + "javascript:openBirthdaWish('"); sb.Append(General.EncodeData(Convert.ToString(dv[i]["emp_code"]))); sb.Append("','"); sb.Append(General.EncodeData(Convert.ToString(dv[i]["RemDate"]))); sb.Append("','"); sb.Append(General.EncodeData(Convert.ToString(dv[i]["mType"]))); sb.Append("');" + Strings.Chr(34) + " >"); sb.Append(HttpUtility.HtmlEncode(Strings.StrConv(Convert.ToString(dv[i]["emp_name"]), VbStrConv.ProperCase).ToString())); sb.Append("</a>"); } else { sb.Append(HttpUtility.HtmlEncode(Strings.StrConv(Convert.ToString(dv[i]["emp_name"]), VbStrConv.ProperCase).ToString())); }
                sb.Append("</u></td>");
                sb.Append("<tr>");
                sb.Append("<td class='BdayDesig'>");
                sb.Append("<span>");
                sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[i]["DesigName"])));
                // The " | " separator is written only when both designation and department are
                // non-blank, so a lone value shows without a dangling bar.
                if (Convert.ToString(dv[i]["DesigName"]).Trim() != "" && Convert.ToString(dv[i]["dept"]).Trim() != "") { sb.Append(" | "); }
                sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[i]["dept"])));
                sb.Append("</span>  </td>  </tr> ");
                // Adds a second link, with the same three encoded arguments, under the designation
                // line and labels it as a work anniversary.
                if (AllowEmpWish) { sb.Append(" <tr> <td class='BdayDate'> "); sb.Append("<a href=" + Strings.Chr(34) + "javascript:openBirthdaWish('"); sb.Append(General.EncodeData(Convert.ToString(dv[i]["emp_code"]))); sb.Append("','"); sb.Append(General.EncodeData(Convert.ToString(dv[i]["RemDate"]))); sb.Append("','"); sb.Append(General.EncodeData(Convert.ToString(dv[i]["mType"]))); sb.Append("');" + Strings.Chr(34) + " >"); sb.Append(" <span class='AgClr'> Work  Anniversary  </a>"); }
                sb.Append("  </table> </center>  </div>  </div>  </div> ");
            }
            sb.Append("</div> </div> ");
        }
        return sb.ToString();
    }
    /// <summary>
    /// List-style anniversary widget that fetches its own data. It assigns the class fields sb1 and
    /// objComp, so they hold this call's builder and component afterwards.
    /// </summary>
    [WebMethod(EnableSession = true), System.Web.Script.Services.ScriptMethod]
    public string EmployeeAnniversaryList_Old()
    {
        DataSet Ds;
        DataView dvEmployee = new DataView();
        int dt;
        System.Text.StringBuilder sbFilter = new System.Text.StringBuilder();
        sb1 = new System.Text.StringBuilder();
        // The provider name from session drives the setup and employee objects. The viewer's own
        // record from General.GetCurrentEmp supplies the grade, branch and other values used to
        // scope the list.
        PayslipUserSetUp objWeb = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objWeb.GetOtherWebUserSetup();
        WebSetUp objW = new WebSetUp(Convert.ToString(Session["Provider"]));
        objW.ReturnWebSetup();
        EmpInfo ObjEmp = new EmpInfo(Convert.ToString(Session["Provider"]));
        ObjEmp.CallFill_EmpInfo(General.GetCurrentEmp());
        int UsId = 0;
        bool IsAllow = true;
        List<int> NewUsList = null;
        // Session UserType is a comma-separated list of ids. Every piece must parse as an int, or
        // int.Parse throws and the web method fails.
        if (Convert.ToString(Session["UserType"]).Trim() != string.Empty)
        {
            string[] UserTypeIds = Convert.ToString(Session["UserType"]).Trim().Split(',');
            NewUsList = UserTypeIds.Select(n => int.Parse(n)).ToList();
            if (NewUsList != null)
            {
                // Find returns the first id above 1, or 0 when there is none. So "1" leaves
                // IsAllow true, while "1,3" yields 3 and turns scoping off, sending an empty
                // filter.
                UsId = NewUsList.Find(x => x > 1);
                if (UsId > 1)
                {
                    IsAllow = false;
                }
            }
        }

        // Each web-setup switch equal to "Y" adds one " and ..." condition on empinfo, but only
        // when the viewer has a value for that field. Text values have their single quotes doubled
        // before quoting.
        if (IsAllow)
        {
            if (Convert.ToString(objWeb.BdaySlfGrade ?? "") == "Y" && Convert.ToString(ObjEmp.Grade ?? "").Trim() != string.Empty)
            {
                sbFilter.Append(" and empinfo.gr_code='"); sbFilter.Append(Convert.ToString(ObjEmp.Grade ?? "").Trim().Replace("'", "''")); sbFilter.Append("'");
            }
            if (Convert.ToString(objWeb.BdaySlfBranch ?? "") == "Y" && Convert.ToString(ObjEmp.Branch ?? "").Trim() != string.Empty)
            {
                sbFilter.Append(" and empinfo.br_code='"); sbFilter.Append(Convert.ToString(ObjEmp.Branch ?? "").Trim().Replace("'", "''")); sbFilter.Append("'");
            }
            if (Convert.ToString(objWeb.BdaySlfDept ?? "") == "Y" && Convert.ToString(ObjEmp.Dept ?? "").Trim() != string.Empty)
            {
                sbFilter.Append(" and empinfo.dept='"); sbFilter.Append(Convert.ToString(ObjEmp.Dept ?? "").Trim().Replace("'", "''")); sbFilter.Append("'");
            }
            // Ids are added only when Conversion.Val gives more than zero, and they are written as
            // bare numbers. For example, a DivisionId of "7" appends " and empinfo.divisionid=7".
            if (Convert.ToString(objWeb.BdaySlfDivision ?? "") == "Y" && Conversion.Val(ObjEmp.DivisionId) > 0)
            {
                sbFilter.Append(" and empinfo.divisionid=");
                sbFilter.Append(Conversion.Val(ObjEmp.DivisionId));
            }
            if (Convert.ToString(objWeb.BdaySlfUnit ?? "") == "Y" && Conversion.Val(ObjEmp.UnitId) > 0)
            {
                sbFilter.Append(" and empinfo.Unitid=");
                sbFilter.Append(Conversion.Val(ObjEmp.UnitId));
            }
            if (Convert.ToString(objWeb.BdaySlfCategory ?? "") == "Y" && Conversion.Val(ObjEmp.CategoryId) > 0)
            {
                sbFilter.Append(" and empinfo.Categoryid=");
                sbFilter.Append(Conversion.Val(ObjEmp.CategoryId));
            }
            if (Convert.ToString(objWeb.BdaySlfGroup ?? "") == "Y" && Conversion.Val(ObjEmp.GroupId) > 0)
            {
                sbFilter.Append(" and empinfo.Groupid=");
                sbFilter.Append(Conversion.Val(ObjEmp.GroupId));
            }
        }
        objComp = new HomePageComp();
        // The filter, possibly empty, goes to EmpAnniversaryDayReminders. A null DataSet takes the
        // else branch and ends with an empty string.
        Ds = objComp.EmpAnniversaryDayReminders(Convert.ToString(sbFilter));
        if (Ds != null)
        {
            // An empty first table returns "" at once, before any markup is built.
            if (Ds.Tables[0].Rows.Count == 0) { return ""; }
            dvEmployee.Table = Ds.Tables[0];

            // Builds the same month-plus-padded-day number as the carousel, e.g. 9 July gives 709.
            if (Convert.ToString(DateTime.Now.Day).Length == 1) { dt = Convert.ToInt32(Convert.ToString(DateTime.Now.Month) + "0" + Convert.ToString(DateTime.Now.Day)); }
            else { dt = Convert.ToInt32(Convert.ToString(DateTime.Now.Month) + Convert.ToString(DateTime.Now.Day)); }

            // Sorting by mDay and then by name fixes the order in which names appear.
            dvEmployee.Sort = "mDay asc,emp_name asc";

            if (dvEmployee.Count > 0)
            {
                dvEmployee.RowFilter = "";
                dvEmployee.RowFilter = "Convert(mDay, 'System.Int32') =" + dt.ToString();
                sb1.Append("<table id='brim' style='width:100%; border-collapse:collapse'>");
                sb1.Append("<tr>");
                sb1.Append("<td style='height:2px'>");
                sb1.Append("</td>");
                sb1.Append("</tr>");
                dvEmployee.RowFilter = "";
                //BdayToday Background
                dvEmployee.RowFilter = "NoOfYear > 0 and Convert(mDay, 'System.Int32') =" + dt.ToString();
                dvEmployee.Sort = "mDay asc,emp_name asc";
                // The "Today (n)" header and the inner table open only when a row matched. The
                // matching closing tags come after the loop under the same test.
                if (Conversion.Val(dvEmployee.Count) > 0)
                {
                    sb1.Append("<tr>");
                    sb1.Append("<td>");
                    sb1.Append("<span class='BdayToday'>");
                    sb1.Append("Today (");
                    sb1.Append(dvEmployee.Count);
                    sb1.Append(")");
                    sb1.Append("</span>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                    sb1.Append("<tr>");
                    sb1.Append("<td style='padding-top:6px'>");
                }
                if (Conversion.Val(dvEmployee.Count) > 0)
                {
                    sb1.Append("<table style='width: 100%;border-collapse:collapse'>");
                }
                for (int i = 0; i < dvEmployee.Count; i++)
                {
                    sb1.Append("<tr >");
                    // The photo cell spans three rows so the name, designation line and date line
                    // sit beside it.
                    sb1.Append("<td rowspan='3' style='width: 40px;' class='BdayPhoto'>");
                    sb1.Append("<img border=0 src='");
                    if (Convert.ToString(dvEmployee[i]["photo"]).Trim() != "" && General.CheckFileExists(General.GetUserDataPath(Spn_EmpPhotos, Convert.ToString(dvEmployee[i]["photo"]).Trim()))) { sb1.Append(General.GetImagePath(Spn_EmpPhotos, Convert.ToString(dvEmployee[i]["photo"]).Trim())); } else { sb1.Append(General.GetImagePath(Spn_EmpPhotos, "EmpPhoto.jpg")); }
                    sb1.Append("'>");
                    sb1.Append("</td>");
                    sb1.Append("<td class='BdayName'>");
                    sb1.Append(HttpUtility.HtmlEncode(Strings.StrConv(Convert.ToString(dvEmployee[i]["emp_name"]), VbStrConv.ProperCase).ToString()));
                    sb1.Append("</td>");
                    sb1.Append("<tr>");
                    sb1.Append("<td class='BdayDesig'>");
                    sb1.Append("<span>");
                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dvEmployee[i]["DesigName"])));
                    if (Convert.ToString(dvEmployee[i]["DesigName"]).Trim() != "" && Convert.ToString(dvEmployee[i]["dept"]).Trim() != "") { sb1.Append(" | "); }
                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dvEmployee[i]["dept"])));
                    sb1.Append("</span>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                    sb1.Append("<tr>");
                    sb1.Append("<td class='BdayDate'>");
                    sb1.Append("<span class='AgClr'>");
                    sb1.Append("Year Completed : ");
                    sb1.Append(Convert.ToString(dvEmployee[i]["NoOfYear"]));
                    // If RemDate falls on today's month and day, nothing is appended. The same
                    // month with yesterday's day appends " : Yesterday". Any other date appends
                    // the abbreviated month name and the day, such as " : Mar-4" under an English
                    // culture.
                    if (Convert.ToDateTime(dvEmployee[i]["RemDate"]).Month == DateTime.Now.Month && Convert.ToDateTime(dvEmployee[i]["RemDate"]).Day == DateTime.Now.Day)
                    {
                    }
                    else if (Convert.ToDateTime(dvEmployee[i]["RemDate"]).Month == DateTime.Now.Month && Convert.ToDateTime(dvEmployee[i]["RemDate"]).Day == DateTime.Now.AddDays(-1).Day)
                    {
                        sb1.Append(" : Yesterday");
                    }
                    else
                    {
                        sb1.Append(" : ");
                        sb1.Append(DateAndTime.MonthName(Convert.ToDateTime(dvEmployee[i]["RemDate"]).Month, true));
                        sb1.Append("-");
                        sb1.Append(Convert.ToDateTime(dvEmployee[i]["RemDate"]).Day.ToString());
                    }
                    sb1.Append("</span>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                    sb1.Append("<tr style='height:10px;'>");
                    sb1.Append("<td>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                }
                if (Conversion.Val(dvEmployee.Count) > 0)
                {
                    sb1.Append("</table>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                    sb1.Append("<tr style='height:10px'>");
                    sb1.Append("<td>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                }
                sb1.Append("</table>");
            }
            // When no row matched today's filter, all markup built so far is discarded, including
            // the outer table, so the caller gets an empty string.
            if (dvEmployee.Count == 0)
            {
                sb1.Clear();
            }
        }
        else
        {
            sb1.Append("");
        }
        return sb1.ToString();
    }

    /// <summary>
    /// Writes the current employee's question list straight into the response as JSON and answers
    /// HTTP GET. The method returns nothing, so the serialized list is the whole body.
    /// </summary>
    [WebMethod(EnableSession = true), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json, UseHttpGet = true)]
    public void GetQuestions()
    {
        ChatAppQA qAQA = new ChatAppQA(Convert.ToString(Session["Provider"]));
        var QaList = qAQA.GetQAList(General.GetCurrentEmp());
        var js = new JavaScriptSerializer();
        // Clearing first drops anything already buffered, so the body holds only the JSON text.
        Context.Response.Clear();
        Context.Response.ContentType = "application/json";
        Context.Response.Write(js.Serialize(QaList));
    }
    [WebMethod(EnableSession = true)]
    public string GetAnswer(int QID)
    {
        string RepMessage = GetChatAnswer(QID);
        return RepMessage;
    }
    /// <summary>
    /// Appends one JSON line per asked question to AppText.txt under the ChatApp user-data folder,
    /// creating the folder if needed. Any failure is swallowed, so a logging problem never changes
    /// the reply.
    /// </summary>
    private void ChatAppTextLog(int QID, string Question)
    {
        try
        {
            string LogJson = JsonConvert.SerializeObject(new { QID = QID, Question = Question, Date = GlobalFunctions.FormatDate(DateTime.Now, 6) });
            General.CheckDirectoryExists_Create(General.GetUserDataPath("/ChatApp/"));
            // Opening the writer with append set to true keeps earlier lines. The using block
            // disposes the writer even if WriteLine throws.
            using (TextWriter tw = new StreamWriter(General.GetUserDataPath("/ChatApp/", "AppText.txt"), true)) { tw.WriteLine(LogJson); tw.Close(); }
        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// Looks up QID in the employee's question list and builds the reply. A blank answer gives the
    /// no-match text, and an answer in mode 1 names a method run through ExecuteMethod. Any other
    /// mode, an unknown QID or an empty result falls through to the "different question" text; any
    /// exception returns the error text.
    /// </summary>
    public string GetChatAnswer(int QID)
    {
        try
        {
            int Emp = General.GetCurrentEmp();
            var QAObj = new ChatAppQA(Convert.ToString(Session["Provider"]));
            var QaList = QAObj.GetQAList(General.GetCurrentEmp());
            //Fatch the answer;
            ChatApp Ques = null;
            string RepMsg = string.Empty;
            if (QaList != null)
            {
                // An unknown QID is still logged, with an empty question, so every call leaves a
                // log line while the list is non-null.
                Ques = QaList.Where(x => x.QID == QID).FirstOrDefault();
                if (Ques != null)
                {
                    ChatAppTextLog(QID, Convert.ToString(Ques.Question ?? ""));
                    if (Convert.ToString(Ques.Answer ?? "").Trim() == string.Empty)
                    {
                        RepMsg = "I can not match your requirement.";
                    }
                    else
                    {
                        if (Ques.AnsMode == 1)
                        {
                            // The employee code is always the first argument, and the second comes
                            // from AnsPara. When AnsPara has no pipe the second is null,
                            // ExecuteMethod drops it, and the method receives the employee code
                            // alone.
                            object[] objParam = { Emp, GetParameter(Ques.AnsPara) };
                            RepMsg = ExecuteMethod(Convert.ToString(Ques.Answer ?? ""), objParam);
                        }
                    }
                }
                else { ChatAppTextLog(QID, ""); }
            }
            // RepMsg is still empty here after a mode other than 1, or when ExecuteMethod caught
            // an error.
            if (RepMsg == string.Empty)
            {
                RepMsg = "Please try some different question.";
            }
            return RepMsg;
        }
        catch (Exception)
        {
            return "Some error occured while reply.";
        }

    }
    /// <summary>
    /// Returns the text after the first pipe in paraValue, so "Dept|Sales" gives "Sales" and
    /// "a|b|c" gives "b". Null, empty or pipe-free input returns null.
    /// </summary>
    private string GetParameter(string paraValue)
    {

        string ParaName = string.Empty;
        string ParaValue = null;
        if (!string.IsNullOrEmpty(paraValue))
        {
            var ArrPara = paraValue.Split('|');
            if (ArrPara != null)
            {
                if (ArrPara.Length > 1)
                {
                    ParaName = ArrPara[0];
                    ParaValue = ArrPara[1];
                }
            }
        }
        return ParaValue;
    }
    /// <summary>
    /// Calls a public method of this instance by name and returns its result cast to string. Any
    /// failure, including a non-string return value, comes back as an empty string.
    /// </summary>
    public string ExecuteMethod(string methodName, object[] methodParameters = null)
    {
        try
        {
            var type = this.GetType();
            var ret = String.Empty;
            if (type != null)
            {
                // The method is found by its public name on this class, so Answer must name a
                // public member of GarsaLinService; an overloaded name makes GetMethod throw, and
                // an unknown name leaves method null, and both end in the catch returning an empty
                // string.
                var method = type.GetMethod(methodName);
                var parameters = method.GetParameters();
                // A method with no parameters is invoked with none, and methodParameters is
                // ignored.
                if (parameters.Length == 0)
                {
                    ret = (string)method.Invoke(this, null);
                }
                else
                {
                    // Nulls are removed before the call, so an absent optional argument shortens
                    // the list: { 12, null } becomes { 12 } and fits a one-parameter method. A
                    // null methodParameters passed to a method that takes parameters makes ToList
                    // throw, which ends in the catch.
                    var paralist = methodParameters.ToList();
                    methodParameters = paralist.Where(x => x != null).ToArray();
                    ret = (string)method.Invoke(this, methodParameters);
                }
            }
            return ret;
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }
    /// <summary>
    /// Like ExecuteMethod, but calls the method on a new instance of the type named by className,
    /// built with a constructor that takes this service's mProvider. If Type.GetType cannot resolve
    /// the name, nothing is invoked and an empty string is returned.
    /// </summary>
    public string ExecuteMethod_OtherClass(string className, string methodName, object methodParameters = null)
    {
        try
        {
            Type type = System.Type.GetType(className);
            var ret = String.Empty;
            if (type != null)
            {
                var method = type.GetMethod(methodName);
                var parameters = method.GetParameters();

                // The method is looked up before the instance is created, so a missing method
                // fails at GetParameters before any constructor runs.
                var ObjectCreate = Activator.CreateInstance(type, new object[] { this.mProvider });
                if (parameters.Length == 0)
                {
                    ret = (string)method.Invoke(ObjectCreate, null);
                }
                else
                {
                    // methodParameters is passed whole as the single argument, and arrays are not
                    // spread. The target must take exactly one parameter of a compatible type.
                    ret = (string)method.Invoke(ObjectCreate, new object[] { methodParameters });
                }
            }
            return ret;
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }
}
