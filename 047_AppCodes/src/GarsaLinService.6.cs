/*
 * Web service methods that build HTML fragments and lookup lists for a home or dashboard page.
 * Each method fetches rows through a setup or home-page component object, filters them by values
 * from the session (ModuleKey, empcode, Provider, EmpTCode, UserType), and returns markup, a flag
 * string, an anonymous result object or dropdown entries. The class-level fields sb1, objWebsetup
 * and objComp are reassigned by several methods, so their contents only hold for the call that set
 * them. Document descriptions in the news path, and in the new-joinee path when a setting allows
 * it, go through AddEmpTCode before output.
 */
using System;
using System.Data;


using System.Collections.Generic;
using System.Linq;


using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Script.Services;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using AjaxControlToolkit;



public partial class GarsaLinService : System.Web.Services.WebService
{

    /// <summary>
    /// Builds the home-page layout as one outer table. Layout rows are grouped into table rows by
    /// RowPos, and each layout row becomes a cell with a title header, nested scrollbar divs and a
    /// viewport holding a waiting image. Element ids are the divid value with a prefix (itemTab,
    /// head, TDCont, dvscrollbar, scrollbar, dvtrack, dvthumb, b), so every cell gets its own
    /// addressable elements.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string HomePageInit_OLD()
    {
        DataSet ds = null;
        DataView dv = new DataView();
        DataView dvRow = new DataView();
        Int32 i = 0;
        Int32 rowpos = 0;
        // sb1 is the class-level builder, not a local. It is replaced here so the output starts
        // empty; FillThought also replaces it.
        sb1 = new System.Text.StringBuilder();
        double divWidth = 0;

        objWebsetup = new HRUserSetup.WebSetUp();
        ds = objWebsetup.HomePageNewSetup();

        if (ds != null)
        {

            dv.Table = ds.Tables[0];
            // dvRow and dv read the same table. Only dvRow is filtered, so dv walks every row in
            // table order.
            dvRow.Table = ds.Tables[0];
            // Adds up DivWidth across the first layout row into divWidth. Null cells are skipped,
            // so cells of 40, null and 60 give 100. Val reads the leading number of the text.
            dvRow.RowFilter = "RowPos=1";
         
            dvRow.RowStateFilter = DataViewRowState.CurrentRows;
            for (i = 0; i < dvRow.Count; i++)
            {
                if (dvRow[i]["DivWidth"] != DBNull.Value)
                {
                    divWidth = divWidth + Microsoft.VisualBasic.Conversion.Val(dvRow[i]["DivWidth"] + "");
                }
            }
            SpineEssData.SpineEssData objcheck = new SpineEssData.SpineEssData();
            // objcheck's flags are read after this call; its Recruitments flag decides below
            // whether the JobOpening topic is shown.
            objcheck.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            // Clearing the filter returns dvRow to every row. The walk below uses dv.
            dvRow.RowFilter = "";
            dvRow.RowStateFilter = DataViewRowState.CurrentRows;

            sb1.Append("<table id='tabMain' border='0' cellpadding='2' cellspacing='0' style='width:100%' >");

            for (i = 0; i < dv.Count; i++)
            {

                // A JobOpening row is skipped before the RowPos check, so a skipped row never
                // opens or closes a table row.
                if (Convert.ToString(dv[i]["TopicName"] + "") == "JobOpening" && !objcheck.Recruitments)
                    continue;


                // A new tr starts whenever RowPos differs from the last emitted one, so rows must
                // arrive ordered by RowPos. For example, RowPos 1,1,2 gives two rows holding two
                // cells and one cell. rowpos starts at 0, so a first row whose RowPos is 0 goes to
                // the else branch and gets no opening tr.
                if (rowpos != Convert.ToInt32(dv[i]["RowPos"]))
                {

                    // Closes the previous row at every index except 0.
                    if (i != 0)
                    {
                        sb1.Append("</tr>");
                    }



                    sb1.Append("<tr id=row");
                    sb1.Append(Convert.ToInt32(dv[i]["RowPos"]));
                    sb1.Append(">");


                    sb1.Append("<td  ");
                    // RowSpan and ColSpan are written only when nonzero. Zero leaves the browser
                    // default of one.
                    if (Convert.ToInt32(dv[i]["RowSpan"]) != 0)
                    {
                        sb1.Append(" RowSpan=");
                        sb1.Append(Convert.ToInt32(dv[i]["RowSpan"]));
                    }
                    if (Convert.ToInt32(dv[i]["ColSpan"]) != 0)
                    {
                        sb1.Append(" ColSpan=");
                        sb1.Append(Convert.ToInt32(dv[i]["ColSpan"]));
                    }



                    // DivWidth is a percentage and DivHeight is in pixels. Convert.ToInt32 throws
                    // on a null cell here, unlike the summing loop above, which skips nulls.
                    sb1.Append(" Style='width:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivWidth"]));
                    sb1.Append("%; height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]));
                    sb1.Append("px; text-align:left; vertical-align:top;'>");
                    sb1.Append(" <table id=itemTab");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(" border='0' cellpadding='0' cellspacing='0' style='width:100%;'>");

                    sb1.Append("<tr>");


                    // Appending "" turns a DBNull color into an empty string. A non-empty color is
                    // written inline with !important so it takes precedence over the SpineTDDash
                    // class styling.
                    if (Convert.ToString(dv[i]["TitleBgColor"] + "") != "")
                    {

                        sb1.Append("<td class='SpineTDDash'  style='color:white; height: 34px;");
                        sb1.Append("background: ");
                        sb1.Append(Convert.ToString(dv[i]["TitleBgColor"] + ""));
                        sb1.Append(" !important; ");
                        sb1.Append("' id=head");
                    }
                    else
                    {
                        sb1.Append("<td class='SpineTDDash'  style='color:white; height: 34px;' id=head");
                    }

                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(" >");
                    sb1.Append(Convert.ToString(dv[i]["Topictitle"]));
                    sb1.Append("</td>");

                    sb1.Append("</tr>");
                    sb1.Append("<tr>");
                    sb1.Append("<td class='UboxLine' style='text-align:center; vertical-align:middle; height:");
                    // The content cell is 20px shorter than the layout height, so a DivHeight of
                    // 200 gives 180px.
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]) - 20);
                    sb1.Append("px;' id=TDCont");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(">");

                    // code for scrollbar  must set the place holder or bullets marker to none
                    sb1.Append("<div class='dvscrollbar1' id='dvscrollbar" + Convert.ToString(dv[i]["divid"]) + "'>");
                    // The scrollbar divs nest as dvscrollbar1 > dvscrollbar > dvtrack > dvthumb >
                    // dvend, and the four closing tags below match them.
                    sb1.Append("<div class='dvscrollbar' id='scrollbar" + Convert.ToString(dv[i]["divid"]) + "'>");
                    sb1.Append("<div class='dvtrack' id='dvtrack" + Convert.ToString(dv[i]["divid"]) + "'>");
                    sb1.Append("<div class='dvthumb' id='dvthumb" + Convert.ToString(dv[i]["divid"]) + "'>");
                    sb1.Append("<div class='dvend'></div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");

                    // The viewport and the overview inside it both take the full DivHeight. The
                    // overview's id is the bare divid and it holds the waiting image with id b
                    // plus divid.
                    sb1.Append("<div class='dvviewport' style='height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]));
                    sb1.Append("px; width:96%;' >");

                    sb1.Append("<div class='dvoverview' style='text-align:center; vertical-align:middle; height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]));
                    sb1.Append("px; width:100%' ");
                    sb1.Append(" id=");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(">");
                    sb1.Append("<img id=b");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(" src='Images/waiting.gif' height='75px' />");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                    sb1.Append("</table>");
                    sb1.Append("</td>");

                    // Records this RowPos so that following rows with the same value add cells to
                    // the same tr.
                    rowpos = Convert.ToInt32(dv[i]["RowPos"]);
                }
                else
                {

                    // A continuation cell in the current tr, with the same markup as the branch
                    // above.
                    sb1.Append("<td");

                    if (Convert.ToInt32(dv[i]["RowSpan"]) != 0)
                    {
                        sb1.Append(" RowSpan=");
                        sb1.Append(Convert.ToInt32(dv[i]["RowSpan"]));
                    }
                    if (Convert.ToInt32(dv[i]["ColSpan"]) != 0)
                    {
                        sb1.Append(" ColSpan=");
                        sb1.Append(Convert.ToInt32(dv[i]["ColSpan"]));
                    }

                    sb1.Append(" Style='width:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivWidth"]));
                    sb1.Append("%; height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]));
                    sb1.Append("px; text-align:left; vertical-align:top;'>");
                    sb1.Append(" <table id=itemTab");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(" border='0' cellpadding='0' cellspacing='0' style='width:100%;'>");
                    sb1.Append("<tr>");

                    if (Convert.ToString(dv[i]["TitleBgColor"] + "") != "")
                    {

                        sb1.Append("<td class='SpineTDDash'  style='color:white; height: 34px;");
                        sb1.Append("background: ");
                        sb1.Append(Convert.ToString(dv[i]["TitleBgColor"] + ""));
                        sb1.Append(" !important; ");
                        sb1.Append("' id=head");
                    }
                    else
                    {
                        sb1.Append("<td class='SpineTDDash'  style='color:white; height: 34px;' id=head");
                    }



                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(" >");
                    sb1.Append(Convert.ToString(dv[i]["Topictitle"]));
                    sb1.Append("</td>");

                    sb1.Append("</tr>");
                    sb1.Append("<tr>");
                    sb1.Append("<td class='UboxLine' style='text-align:center; vertical-align:middle; height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]) - 20);
                    sb1.Append("px;' id=TDCont");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(">");

                    // code for scrollbar  must set the place holder or bullets marker to none
                    sb1.Append("<div class='dvscrollbar1' id='dvscrollbar" + Convert.ToString(dv[i]["divid"]) + "'>");
                    sb1.Append("<div class='dvscrollbar' id='scrollbar" + Convert.ToString(dv[i]["divid"]) + "'>");
                    sb1.Append("<div class='dvtrack' id='dvtrack" + Convert.ToString(dv[i]["divid"]) + "'>");
                    sb1.Append("<div class='dvthumb' id='dvthumb" + Convert.ToString(dv[i]["divid"]) + "'>");
                    sb1.Append("<div class='dvend'></div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");

                    sb1.Append("<div class='dvviewport' style='height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]));
                    sb1.Append("px; width:96%;'> ");

                    sb1.Append("<div class='dvoverview' style='text-align:center; vertical-align:middle; height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]));
                    sb1.Append("px; width:100%' ");
                    sb1.Append("id=");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(">");
                    sb1.Append("<img id=b");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(" src='Images/waiting.gif' height='75px' />");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                    sb1.Append("</table>");
                    sb1.Append("</td>");

                }

            }

            // After the loop i equals dv.Count, so the last open row is closed here.
            if (i == dv.Count)
            {
                sb1.Append("</tr>");
            }
            sb1.Append("</table>");
        }
        else
        {
            // Returned as the whole result when the setup call gives no dataset.
            sb1.Append("<div> Home page is not configured. Contact your website administrator</div>");
        }

        return sb1.ToString();
    }

    /// <summary>
    /// Returns the text "true" when the layout contains a visible Poll topic (TopicName 'Poll' and
    /// IsVisible 1), and an empty string in every other case, including a null dataset or an empty
    /// table.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string FillWebPoll()
    {
        DataSet ds = null;
        DataView dv = new DataView();
        Int32 i = 0;

        objWebsetup = new HRUserSetup.WebSetUp();
        ds = objWebsetup.HomePageNewSetup();

        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {

                dv.Table = ds.Tables[0];
                dv.RowFilter = "TopicName='Poll' and IsVisible=1";

                if (dv.Count > 0)
                {
                    return "true";
                }
                else
                    return "";
            }
            else
                return "";
        }
        else
            return "";
    }


    /// <summary>
    /// Builds a scrolling news list from documents fetched with type "D" for the session's empcode.
    /// Each shown document gives a title row, an optional download link, a description row passed
    /// through AddEmpTCode, and a spacer row.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string FillDailyNews()
    {
        DataSet ds;
        System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
        DateTime sdate;
        sdate = new DateTime();
        DateTime edate;
        edate = new DateTime();
        bool Dcnt = false;

        objComp = new BridaFen.HomePageComp();
        // Session empcode is converted with Convert.ToInt32, so a missing session value becomes 0.
        ds = objComp.CompanyPolicyDocs("D", "",Convert.ToInt32(Session["empcode"]));

        sb1.Append("");
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                sb1.Append("<MARQUEE id='marquee' name='marquee' direction='up' scrollamount='3' scrolldelay='100' style='height:265px'  >");
                sb1.Append("<table id='news' style='width: 100%'  >");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Only rows whose IsVisible text is not "1" are rendered.
                    if (ds.Tables[0].Rows[i]["IsVisible"].ToString() != "1")
                    {
                        // The date window applies only when both dates are present and not
                        // DateTime.MinValue. The window is inclusive: with a start on the 1st and
                        // an end on the 10th, the row still shows on the 10th. If either date is
                        // missing, the row always shows.
                        if (Convert.ToString(ds.Tables[0].Rows[i]["EventStartDate"] + "") != "" && Convert.ToString(ds.Tables[0].Rows[i]["EventEndDate"]) != "")
                        {
                            sdate = Convert.ToDateTime(ds.Tables[0].Rows[i]["EventStartDate"]);
                            edate = Convert.ToDateTime(ds.Tables[0].Rows[i]["EventEndDate"]);

                            if (sdate != DateTime.MinValue && edate != DateTime.MinValue)
                            {
                                if (sdate <= DateTime.Today && DateTime.Today <= edate)
                                {
                                }
                                else
                                    continue;
                            }
                        }

                        sb1.Append("&nbsp;&nbsp;");
                        // When DocUrl is present, the title links to fdm.aspx with fpath set to
                        // the encoded Spn_Docs plus DocUrl and fname set to the encoded DocUrl.
                        // Otherwise the title is plain bold text.
                        if (Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"] + "") != "")
                        {
                            sb1.Append("<tr>");
                            sb1.Append("<td colspan=2 width='100%' style=' border-bottom: silver 1px solid;'>");
                            sb1.Append("<a href='fdm.aspx?fpath=");
                            sb1.Append(General.EncodeData(Spn_Docs + Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"] + "")));
                            sb1.Append("&fname=");
                            sb1.Append(General.EncodeData(Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"] + "")));
                            sb1.Append("' target='_blank' >");
                            sb1.Append("<b><span style='font-size: 8pt; font-family: Verdana'>");
                            sb1.Append(Convert.ToString(ds.Tables[0].Rows[i]["DocTitle"] + ""));
                            sb1.Append("</span></b></a>");
                            sb1.Append("</td>");
                            sb1.Append("</tr>");
                        }
                        else
                        {
                            sb1.Append("<tr>");
                            sb1.Append("<td colspan=2 width='100%' style=' border-bottom: silver 1px solid;'>");
                            sb1.Append("<b><span style='font-size: 8pt; font-family: Verdana'>");
                            sb1.Append(Convert.ToString(ds.Tables[0].Rows[i]["DocTitle"] + ""));
                            sb1.Append("</span></b>");
                            sb1.Append("</td>");
                            sb1.Append("</tr>");
                        }

                        sb1.Append("<tr style='border: solid 1px #eee;background-color: #f9f9f9;'>");
                        sb1.Append("<td colspan=2 width='100%' >");
                        sb1.Append("<p style='text-align: justify;'>");
                       // News descriptions always go through AddEmpTCode. The new-joinee path does
                       // so only when a setting allows it.
                       sb1.Append(AddEmpTCode(Convert.ToString(ds.Tables[0].Rows[i]["DocDesc"] + "")));
                        sb1.Append("</p>");
                        sb1.Append("</td>");
                        sb1.Append("</tr>");
                        sb1.Append("<tr>");
                        sb1.Append("<td colspan=2 width='100%' style='height:14px;'>&nbsp;");
                        sb1.Append("</td>");
                        sb1.Append("</tr>");
                        // Marks that at least one document was rendered.
                        Dcnt = true;
                    }

                }


                sb1.Append("</table></MARQUEE>");


            }
        }
        // If nothing was rendered, the marquee and table wrapper are dropped as well, so the
        // caller gets an empty string rather than an empty scroller.
        if (!Dcnt)
        sb1.Clear();
        return sb1.ToString();
    }

    /// <summary>
    /// Builds the new-joinee document list from documents fetched with type "N". Every returned row
    /// is rendered, with no visibility or date filtering. Each title links to fdm.aspx the same way
    /// as in FillDailyNews.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string FillNewJoineeDocs()
    {
        DataSet ds;
        System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
        Int32 i = 0;

        objComp = new BridaFen.HomePageComp();
        ds = objComp.CompanyPolicyDocs("N", "",Convert.ToInt32(Session["empcode"]));

        sb1.Append("");
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                HRUserSetup.WebSetUp ObjectPayslip = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
                // ReturnWebSetup is called on this object before its AllowContentOfNewJoinee
                // property is read below.
                ObjectPayslip.ReturnWebSetup();

                // "Y" wraps the list in a scrolling marquee; any other value, including null, uses
                // a fixed-height div. The closing tag is chosen with the same test, so the opening
                // and closing tags always match.
                if ((ObjectPayslip.AllowContentOfNewJoinee + "") == "Y")
                {
                    sb1.Append(" <marquee id='marquee' name='marquee' direction='up' scrollamount='3' scrolldelay='100' style='Height:270px'> ");
                }
                else
                {
                    sb1.Append("<div class='style-3 No-Marquee' style='Height:310px'>");
                }

                sb1.Append("<table id='newJoinDoc' style='width: 100%'>");

                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {

                    sb1.Append("<tr style='border:solid 1px #eee; background-color:#f9f9f9;height:30px;'>");
                    sb1.Append("<td colspan=2 width='100%' style='height:14px' style=' border-bottom: silver 1px solid;'>");
                    sb1.Append("<a href='fdm.aspx?fpath=");
                    sb1.Append(General.EncodeData(Spn_Docs + Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"] + "")));
                    sb1.Append("&fname=");
                    sb1.Append(General.EncodeData(Convert.ToString(ds.Tables[0].Rows[i]["DocUrl"] + "")));
                    sb1.Append("' target='_blank' >");
                    sb1.Append("<b><span style='color: #999;font-size: 10pt;text-transform: capitalize;'>");
                    sb1.Append(Convert.ToString(ds.Tables[0].Rows[i]["DocTitle"] + ""));
                    sb1.Append("</span></b></a>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");

                    sb1.Append("<tr >");
                    sb1.Append("<td colspan=2 width='100%' style='height:14px'>");
                    sb1.Append("<p style='text-align: justify;padding-bottom: 20px;padding-top: 3px;'>");
                    // The description may get employee-code parameters added, depending on the
                    // AttachEmpCodeNewJoinee setting checked in ProcessNewJoineeDesc.
                    sb1.Append(ProcessNewJoineeDesc(Convert.ToString(ds.Tables[0].Rows[i]["DocDesc"] + "")));
                    sb1.Append("</p>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");



                }

                sb1.Append("</table>");
                     
                if ((ObjectPayslip.AllowContentOfNewJoinee + "") == "Y")
                {
                    sb1.Append(" </marquee> ");
                }
                else
                {
                    sb1.Append("</div>");
                }

            }
        }
        return sb1.ToString();
    }

    
    /// <summary>
    /// Returns a blank description unchanged without looking up any setup. Otherwise it loads the
    /// web user setup for the session Provider on every call, which means once per document row,
    /// and applies AddEmpTCode only when AttachEmpCodeNewJoinee is "Y" (null counts as empty). Any
    /// exception returns the text as it stood, so a failed setup lookup leaves the description
    /// untouched.
    /// </summary>
    private string ProcessNewJoineeDesc(string Desc)
    {
        try
        {
            if (Desc.Trim() != string.Empty)
            {
                HRUserSetup.PayslipUserSetUp objGetOtherSetup;
                objGetOtherSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objGetOtherSetup.GetOtherWebUserSetup();

                if ((objGetOtherSetup.AttachEmpCodeNewJoinee ?? "").Trim() == "Y")
                {
                    Desc = AddEmpTCode(Desc);
                }
            }
            return Desc;
        }
        catch (Exception)
        {
            return Desc;
        }
    }



    /// <summary>
    /// Finds the markers "?empcode" and "&amp;empcode" case-insensitively. When a marker is found,
    /// the whole description is lowercased and the marker becomes marker=value, where the value is
    /// UTF8Encr of the session EmpTCode. For example, "Open x.aspx?EmpCode" becomes "open
    /// x.aspx?empcode=" followed by that value. When both markers occur, the second step also
    /// lowercases the value inserted by the first. Exceptions return the text unchanged.
    /// </summary>
    private string AddEmpTCode(string Desc)
    {
        try
        {
            if (Desc.Trim() != string.Empty)
            {

                if (Desc.ToLower().Contains("?empcode"))
                {
                    // Reads the session through HttpContext.Current, so this only works inside a
                    // request that has a session.
                    Desc = Desc.ToLower().Replace("?empcode", "?empcode=" + UTF8Encr(Convert.ToString(HttpContext.Current.Session["EmpTCode"] + "")));
                }

                if (Desc.ToLower().Contains("&empcode"))
                {
                    Desc = Desc.ToLower().Replace("&empcode", "&empcode=" + UTF8Encr(Convert.ToString(HttpContext.Current.Session["EmpTCode"] + "")));
                }
            }
            return Desc;
        }
        catch (Exception)
        {
            return Desc;
        }
    }

    /// <summary>
    /// True only when the module key grants at least one of the leave, mishr or reim flags and the
    /// session UserType list contains 3.
    /// </summary>
    [WebMethod(EnableSession = true), ScriptMethod]
    public bool CheckHRRole()
    {
        SpineEssData.SpineEssData objcheck = new SpineEssData.SpineEssData();
        objcheck.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
        if ((objcheck.leave == true) || (objcheck.mishr == true) || (objcheck.reim == true))
        {
            string str = Convert.ToString(Session["UserType"]);
            // Wrapping the list in commas makes the check match a whole item: "13,5" becomes
            // ",13,5," and fails, while "1,3" becomes ",1,3," and passes.
            str = "," + str + ",";
            if (str.Contains(",3,"))
            {
                return true;
            }
            else
                return false;
        }
        else
            return false;
    }

    /// <summary>
    /// Wraps the day's thought between opening and closing quote-mark divs and returns it as
    /// retToday, with retVal true. Only the current day and month are passed to ThoughtToday. Any
    /// failure returns retVal false and an empty retToday, so callers should check retVal before
    /// using the text.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public object FillThought()
    {
        try
        {
            string Thought = string.Empty;
            objComp = new BridaFen.HomePageComp();
            Thought = objComp.ThoughtToday(DateTime.Now.Day, DateTime.Now.Month);

            sb1 = new System.Text.StringBuilder();
            sb1.Append("<div class='quoteNew open'>");
            sb1.Append("“</div>");

            sb1.Append("<div class='quoteBody'>");
            sb1.Append(Thought);
            sb1.Append("</div>");

            sb1.Append("<div class='quoteNew closeNew'>");
            sb1.Append("”</div>");

            return new { retVal = true, retToday = sb1.ToString() };
        }
        catch (Exception)
        {
            return new { retVal = false, retToday = "" };
        }

    }

    /// <summary>
    /// Uses the same lookup as FillThought but returns a single-cell table with the thought inside
    /// literal double quotes. The local sb1 hides the class field, so this method does not touch
    /// the shared builder.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string FillThought_OLD()
    {
        System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
        string Thought = "";
        objComp = new BridaFen.HomePageComp();
        Thought = objComp.ThoughtToday(DateTime.Now.Day, DateTime.Now.Month);
        sb1.Append("<table id='DayThought' style='width: 100%; height: 100%;");
        sb1.Append("background-color: #ffffff'>");
        sb1.Append("<tr>");
        sb1.Append("<td style='font-size: 28px; color: #242222; text-align: center;    font-style: italic; vertical-align: middle;'>\"");
        sb1.Append(Thought);
        sb1.Append("\"</td>");
        sb1.Append("</tr>");
        sb1.Append("</table>");
        return sb1.ToString();
    }

    /// <summary>
    /// Supplies the first cascading dropdown with nine fixed category names, each used as both text
    /// and value. The same nine entries come back on every call.
    /// </summary>
    [WebMethod]
    public CascadingDropDownNameValue[] GetMasterValues(string knownCategoryValues, string category)
    {
        StringDictionary categoryValues = CascadingDropDown.ParseKnownCategoryValuesString(knownCategoryValues);

        return new List<CascadingDropDownNameValue>()
        {
            new CascadingDropDownNameValue("Company", "Company"),
            new CascadingDropDownNameValue("Grade", "Grade"), 
            new CascadingDropDownNameValue("Branch", "Branch"), 
            new CascadingDropDownNameValue("Department", "Department"),
            new CascadingDropDownNameValue("Division", "Division"),
            new CascadingDropDownNameValue("Unit", "Unit"),
            new CascadingDropDownNameValue("Category", "Category"), 
            new CascadingDropDownNameValue("Group", "Group"), 
            new CascadingDropDownNameValue("Designation", "Designation")         
        }.ToArray();



    }

    /// <summary>
    /// Fills the second cascading dropdown from the category picked in the first. ContainsValue
    /// searches the values of the parsed selection, so the category name chooses both the loader
    /// that fills SqlDataSource1 and the columns mapped to each entry's text and value.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public CascadingDropDownNameValue[] GetMasterDetails(string knownCategoryValues, string category)
    {

        System.Web.UI.WebControls.SqlDataSource SqlDataSource1 = new System.Web.UI.WebControls.SqlDataSource();
        DataTable dtGet = new DataTable();
        DataView dvGet = null;
        int iRetCode = 0;
        StringDictionary categoryValues = CascadingDropDown.ParseKnownCategoryValuesString(knownCategoryValues);
        // A static member of SearchData, set before any loader runs.
        BridaFen.SearchData.isEmployee = 0;

        // Company is tested in its own if, outside the else-if chain. In the row loop below it is
        // checked last, so any other matching category wins the mapping.
        if (categoryValues.ContainsValue("Company"))
            BridaFen.SearchData.GetCompany(ref iRetCode, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
        if (categoryValues.ContainsValue("Grade"))
            BridaFen.SearchData.GradeMaster(ref iRetCode, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
        else if (categoryValues.ContainsValue("Branch"))
            BridaFen.SearchData.BranchMaster(ref iRetCode, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
        else if (categoryValues.ContainsValue("Department"))
            BridaFen.SearchData.DepartmentMaster(ref iRetCode, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
        else if (categoryValues.ContainsValue("Division"))
            BridaFen.SearchData.DivisionMaster(ref iRetCode, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
        else if (categoryValues.ContainsValue("Unit"))
            BridaFen.SearchData.UnitMaster(ref iRetCode, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
        else if (categoryValues.ContainsValue("Category"))
            BridaFen.SearchData.CategoryMaster(ref iRetCode, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
        else if (categoryValues.ContainsValue("Group"))
            BridaFen.SearchData.GroupMaster(ref iRetCode, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
        else if (categoryValues.ContainsValue("Designation"))
            BridaFen.SearchData.DesigMaster(ref iRetCode, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");

        if (SqlDataSource1 != null)
        {
            dvGet = (System.Data.DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
            // A null view leaves dtGet null, and the method then returns an empty array.
            if (dvGet != null)
                dtGet = ((System.Data.DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            else dtGet = null;
        }

        List<CascadingDropDownNameValue> Master = new List<CascadingDropDownNameValue>();
        if (dtGet != null)
        {
            foreach (DataRow row in dtGet.Rows)
            {
                // Grade, Branch and Department use the same column for text and value. The others
                // pair a name column with an id column. The (string) cast throws if a name cell is
                // null.
                if (categoryValues.ContainsValue("Grade"))
                    Master.Add(new CascadingDropDownNameValue((string)row["grade"], row["grade"].ToString()));
               else if (categoryValues.ContainsValue("Branch"))
                    Master.Add(new CascadingDropDownNameValue((string)row["branch"], row["branch"].ToString()));
                else if (categoryValues.ContainsValue("Department"))
                    Master.Add(new CascadingDropDownNameValue((string)row["Department"], row["Department"].ToString()));
                else if (categoryValues.ContainsValue("Division"))
                    Master.Add(new CascadingDropDownNameValue((string)row["DivisionName"], row["Division_Id"].ToString()));
                else if (categoryValues.ContainsValue("Unit"))
                    Master.Add(new CascadingDropDownNameValue((string)row["UnitName"], row["Unit_Id"].ToString()));
                else if (categoryValues.ContainsValue("Category"))
                    Master.Add(new CascadingDropDownNameValue((string)row["CategoryName"], row["Category_Id"].ToString()));
                else if (categoryValues.ContainsValue("Group"))
                    Master.Add(new CascadingDropDownNameValue((string)row["GroupName"], row["Group_Id"].ToString()));
                else if (categoryValues.ContainsValue("Designation"))
                    Master.Add(new CascadingDropDownNameValue((string)row["DesigName"], row["Desig_Id"].ToString()));
                else if (categoryValues.ContainsValue("Company"))
                    Master.Add(new CascadingDropDownNameValue((string)row["Company Name"], row["CompId_Id"].ToString()));

             }
        }

        return Master.ToArray();
    }


    #region New Feature Info

    /// <summary>
    /// Builds the "new features" panel for a web version. It is shown when the current employee's
    /// show setting is on or when showExplicitly is true; otherwise it returns an empty string.
    /// Rows are grouped by distinct TopMenuId, and each module gets a header block followed by a
    /// list of its submenu features. Any exception returns an empty string.
    /// </summary>
    [WebMethod(EnableSession = true), ScriptMethod]
    public string GetDashBoardNewFeatureInfo(string mWebVersion, bool showExplicitly)
    {
        try
        {
            System.Text.StringBuilder StrLst = new System.Text.StringBuilder();
            objComp = new BridaFen.HomePageComp();


            if (objComp.getShow_HideNewFeatureInfo(General.GetCurrentEmp()) || showExplicitly)
            {
                DataTable dtFLI = null;
                List<string> dtFLIModulesList = null;
                bool bModuleFound = false;
                // get list of distinct top menu id
                dtFLI = objComp.getFeatureListInfoList(" AND FeatureListInfo.IsVisible = 1 AND FeatureListInfo.WebVersion = '" + (mWebVersion ?? "").Replace("'", "''") + "'");

                if (dtFLI != null)
                {
                    // Get Modules
                    dtFLIModulesList = dtFLI.AsEnumerable().Select(x => x.Field<string>("TopMenuId")).Distinct().ToList();
                    if (dtFLIModulesList != null)
                    {
                        if (dtFLIModulesList.Count > 0)
                        {
                            // The header, the close image, the do-not-show checkbox and the
                            // container opening are written once, and only when at least one
                            // module exists.
                            StrLst.Append("<div style='padding-top:7px;padding-left:8px;'>");
                            StrLst.Append("<div class='SpineTD' style='width:95%;float: left'>New feature list for web version : ");
                            StrLst.Append(HttpUtility.HtmlEncode(mWebVersion));
                            StrLst.Append("</div>");
                            StrLst.Append("<div class='SpineTD' style='width:5%;float: left;text-align:right;'><img style='height: 20px;' id='imgCloseNewFeature' src='images/error.png' alt='X' />");
                            StrLst.Append("</div>");
                            StrLst.Append("</div>");
                            StrLst.Append("<div id='divDoNotShowChk' style='padding:8px; color:#000000;' >");
                            StrLst.Append("<input type='checkbox' id='chkDoNotShowNewFeature' /><label style='background-color:#FDFFDC' for='chkDoNotShowNewFeature'>Do not show it again</label>");
                            StrLst.Append("</div>");
                            StrLst.Append("<div class='divNewFeatureContainer'>");
                        }

                        for (int i = 0; i < dtFLIModulesList.Count; i++)
                        {
                            bModuleFound = false;


                            //TopMenu Info block
                            dtFLI.DefaultView.RowFilter = "";
                            // DefaultView belongs to the table and keeps one filter at a time, so
                            // each new filter replaces the previous one. This filter picks the
                            // module's own row, the one with no menu_title or Sub_menu_title.
                            dtFLI.DefaultView.RowFilter = "(menu_title = '' OR menu_title IS NULL) AND (Sub_menu_title = '' OR Sub_menu_title IS NULL) "
                                + "AND TopMenuId='" + Convert.ToString(dtFLIModulesList[i] ?? "").Trim() + "'";

                            if (dtFLI.DefaultView.Count > 0)
                            {
                                bModuleFound = true;
                                // Modules after the first are separated by a line break. Even
                                // indexes get a grey background, so modules alternate in shade.
                                if (i > 0)
                                {
                                    StrLst.Append("<br/>");
                                }
                                if (i % 2 == 0)
                                {
                                    StrLst.Append("<div style='background-color: #E9E9E9'>");
                                }
                                else
                                {
                                    StrLst.Append("<div>");
                                }
                                StrLst.Append("<div class='NewFeatureModule'>");
                                // Only the first matching row supplies the module title and
                                // description.
                                StrLst.Append(Convert.ToString(dtFLI.DefaultView[0]["Top_menu_title"]));
                                StrLst.Append("</div>");
                                //Append Module Description
                                StrLst.Append(Convert.ToString(dtFLI.DefaultView[0]["FeatureDesc"]));
                               
                            }

                            dtFLI.DefaultView.RowFilter = "";
                            // Picks every row of this module that has a Sub_menu_title. These
                            // become the bulleted feature list, whether or not a module header row
                            // was found.
                            dtFLI.DefaultView.RowFilter = "(Sub_menu_title <> '' AND Sub_menu_title IS NOT NULL) "
                                + "AND TopMenuId='" + Convert.ToString(dtFLIModulesList[i] ?? "").Trim() + "'";

                            if (dtFLI.DefaultView.Count > 0)
                            {
                                StrLst.Append("<ul style='list-style-type: none;padding-left:0px;'>");

                                for (int ii = 0; ii < dtFLI.DefaultView.Count; ii++)
                                {
                                    //Do not show menu info with Mnu2 and Mnu3 - this are menu extensions we have only one MNU1
                                    if (Convert.ToString(dtFLI.DefaultView[ii]["FeatureTag"]).Trim() != string.Empty)
                                    {
                                        // A FeatureTag whose last four characters are "mnu2" or
                                        // "mnu3" (in any case) is skipped. For example,
                                        // "LeaveMnu2" has trimmed length 9, Substring(5,4) is
                                        // "Mnu2", and it matches. Tags of three characters or
                                        // fewer are never skipped.
                                        if (Convert.ToString(dtFLI.DefaultView[ii]["FeatureTag"]).Trim().Length > 3)
                                        {
                                            if (Convert.ToString(dtFLI.DefaultView[ii]["FeatureTag"]).Substring(Convert.ToString(dtFLI.DefaultView[ii]["FeatureTag"]).Trim().Length - 4, 4).ToLower() == "mnu2"
                                            || Convert.ToString(dtFLI.DefaultView[ii]["FeatureTag"]).Substring(Convert.ToString(dtFLI.DefaultView[ii]["FeatureTag"]).Trim().Length - 4, 4).ToLower() == "mnu3")
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                    StrLst.Append("<li><img src='images/ico_right_arrow_20.gif' alt='>>' />&nbsp;<span style='color:#000000'>");
                                    StrLst.Append(Convert.ToString(dtFLI.DefaultView[ii]["FieldCaption"]));
                                    StrLst.Append("</span>");
                                    StrLst.Append("<div class='NewFeatureDesc'>");
                                    StrLst.Append(Convert.ToString(dtFLI.DefaultView[ii]["FeatureDesc"]));
                                    StrLst.Append("<div></li>");
                                }

                                StrLst.Append("</ul>");
                            }

                            // The module's wrapper div is closed only if the header branch opened
                            // it.
                            if (bModuleFound)
                            {
                                StrLst.Append("</div>");
                            }
                        }
                        // Closes the container opened with the header and adds an empty padded div
                        // after it.
                        if (dtFLIModulesList.Count > 0)
                        {
                            StrLst.Append("</div>");
                            StrLst.Append("<div style='padding:8px; color:#000000;' >");
                            StrLst.Append("</div>");

                        }
                    }
                }
            }
            return StrLst.ToString();
        }
        catch (Exception)
        {
            return string.Empty;
        }

    }

    #endregion New Feature Info


}
