/*
 * Adapts a training page's caption and invite links to the "act" query value, and handles its link
 * clicks. Each click handler first copies the "rf" query value into Session["ID"]. The awareness
 * click looks up a sender address, runs a preparation procedure and then a mail procedure whose
 * outputs feed the mail call. The attendance click checks workflow access for module 9, then
 * redirects to the workflow load-and-save page, carrying query values forward.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineWorkFlow;
public partial class Training : System.Web.UI.Page
{
  #region User defined Function

  /// <summary>
  /// Picks link visibility and caption from "act", compared upper-cased. Example: act=ia shows only
  /// accept-invite with caption "Nomination / Attendance"; an unlisted value such as "agency" shows
  /// only send-invite. A missing "act" makes ToUpper throw.
  /// </summary>
  private void Fill_Caption()
  {
    switch (Request.QueryString["act"].ToUpper())
    {
      case "CERTIFICATE":
      case "TESTMODEL":
      case "PARTICIPANT":
      case "BOOKEDAGENT":
      case "NOMINATION":
        liSendInvite.Visible = false;
        liAcceptInvite.Visible = false;
        lblCaption.Text = "Nomination";
        break;
      case "IA":
        liSendInvite.Visible = false;
        liAcceptInvite.Visible = true;
        lblCaption.Text = "Nomination / Attendance";
        break;
      default:
        liSendInvite.Visible = true;
        liAcceptInvite.Visible = false;
        lblCaption.Text = "Nomination";
        break;
    }
  }

  #endregion

  #region Common Page Event
  /// <summary>
  /// Runs on every request, postbacks included, so link visibility is recomputed each time.
  /// </summary>
  protected void Page_Load(object sender, EventArgs e)
  {

    Fill_Caption();

  }
  #endregion

  #region Comman Function/ Events Function
  protected void lnkSendinvitation_Click(object sender, EventArgs e)
  {
    Session["ID"] = Request.QueryString["rf"];
  }

  /// <summary>
  /// Sends an awareness mail for agent "rf" in two stored-procedure steps. The mail goes out only
  /// if "rf" is non-empty, the first step reports success, the second returns values and its second
  /// output is non-empty.
  /// </summary>
  protected void lnkSendAwareness_Click(object sender, EventArgs e)
  {
    Session["ID"] = Request.QueryString["rf"];
    dynamic conn = SpineFinacle.FinacleCommon.getInstance().getConnection();
    string strSql = "";

    ProcResult oOut = new ProcResult();
    DbType[] oTypes = new DbType[3];
    string[] oValues = new string[3];

    oValues[0] = SpineFinacle.FinacleCommon.getInstance().parseWorkFlowPath(HttpContext.Current.Server.MapPath("."));
    oTypes[0] = DbType.String;
    oValues[1] = Request.QueryString["rf"];
    oTypes[1] = DbType.String;
    // The defaults match the non-agency branch; act=AGENCY switches to version 1.0, form code
    // LIFFIS, a "MAILIDPLACE" third parameter and agency flag 1.
    int intIsAgency = 0; string strVersion = ""; string strFormcode = "LIFFNB";
    if (Convert.ToString(Request.QueryString["act"]).ToUpper() != "AGENCY")
    {
      strVersion = "2.0";
      strFormcode = "LIFFNB";
      oValues[2] = "";
    }
    else
    {
      strVersion = "1.0";
      strFormcode = "LIFFIS";
      oValues[2] = "MAILIDPLACE";
      intIsAgency = 1;
    }
    oTypes[2] = DbType.String;

    // Single quotes in "rf" are doubled for the SQL literal, so a'b becomes a''b.
    strSql = "Select mgr_Email,branch_email from vw_IuAgent where AgentCode = '" + (Request.QueryString["rf"] ?? "").Replace("'", "''") + "' ";
    DataSet DS;
    bool res = SpineFinacle.FinacleCommon.getInstance().executeSelectQueryAsDataSet(conn, SpineConstant.REG_CID, strSql, out DS);
    string strEmailidFrom = "";
    // The manager address is used when a matching agent row exists; any "&nbsp;" text is stripped
    // from it.
    if (DS.Tables[0].Rows.Count > 0)
    {
      strEmailidFrom = DS.Tables[0].Rows[0]["mgr_Email"].ToString().Replace("&nbsp;", "");

    }
    else
    {
      strEmailidFrom = DS.Tables[1].Rows[0]["branch_email"].ToString().Replace("&nbsp;", "");
    }

    if ((Request.QueryString["rf"] != null) && (Request.QueryString["rf"] != ""))
    {
    
      string strspName = SpineFinacle.FinacleCommon.getInstance().executeStoreProcedure(conn,
          SpineConstant.REG_CID,
          "SP_PREPARE_AWARENESSDETAILS",
          oTypes,
          oValues,
          strVersion,
          out oOut);
      // The mail step runs only when the preparation procedure sets Flag.
      if (oOut.Flag)
      {
        // Seventeen output slots, the first Int32 and the rest strings; indexes 0, 1, 2 and 5 are
        // passed into the mail parameters below.
        DbType[] outTypes = { DbType.Int32, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String,
                                      DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String, DbType.String};
        DbType[] inTypes = { DbType.String, DbType.String, DbType.String, DbType.Int32 };


        // Inputs in order: session SESS_OR_CODE, agent code, form code, and the agency flag as
        // text ("0" or "1").
        string[] inValues = { Session[SpineFinacle.FinacleConstant.SESS_OR_CODE].ToString(), Request.QueryString["rf"], strFormcode,
                 intIsAgency.ToString()};
        string[] outValues = new string[17];

        if (SpineFinacle.FinacleCommon.getInstance().executeStoreProcedure(conn, SpineConstant.REG_CID,
          "SP_AWARENESS_MAILSEND",
          outTypes,
          inValues,
          strVersion, out outValues))
        {
          // An empty second output skips sending; that value becomes the fourth mail parameter.
          if (outValues[1] != "")
          {
            string strmail_logNo = SpineFinacle.FinacleCommon.getInstance().MailManagement(conn, SpineConstant.REG_CID, SpineFinacle.MessageManagementUtility.getMailParams(strEmailidFrom, "", "", outValues[1], outValues[5], false, "", outValues[2], outValues[0], "", "", ""), out strSql);
            SpineFinacle.FinacleCommon.getInstance().closeConnection(conn);
          }
        }
      }
    }

  }
  protected void lnkAcceptinvitation_Click(object sender, EventArgs e)
  {

    Session["ID"] = Request.QueryString["rf"];
  }
  protected void lnkActualAttendance_Click(object sender, EventArgs e)
  {

    Session["ID"] = Request.QueryString["rf"];
    // Both branches use version 1.1; only act=IA sets AfterNomnFlg to "true".
    string strAfterNomination = "false", version = "";
    switch (Request.QueryString["act"].ToUpper())
    {
      case "IA":
        strAfterNomination = "true";
        version = "1.1";
        break;
      default:
        strAfterNomination = "false";
        version = "1.1";
        break;

    }
    string path1 = SpineFinacle.FinacleCommon.getInstance().parseWorkFlowPath(HttpContext.Current.Server.MapPath("."));

    BaseWFModuleAccess mbObject = new BaseWFModuleAccess(Session[SpineFinacle.FinacleConstant.SESS_OR_CODE].ToString(), path1);
    // An empty path from findPath(9) ends the handler without redirecting.
    if (mbObject.findPath(9) == "")
    {
      return;
    }

    // True when the current raw URL already contains WFLoadNdSave.aspx; the bool is appended as
    // "True" or "False".
    bool SkipFlg = this.Request.RawUrl.IndexOf("WFLoadNdSave.aspx") == -1 ? false : true;
    // The current raw URL goes in "url" and the incoming url value in "hdnurl". btn, eo and sts
    // are read with ToString, so a missing one throws before the redirect.
    this.Response.Redirect("~/SpineWorkFlow/WFLoadNdSave.aspx?pk=" + this.Request.QueryString["rf"] + "&form=TRTPRNWFM" + "&version=" + version + "&prnwfmCode=TRTPRNWFM&PrnParSessId=" +
        Session[SpineFinacle.FinacleConstant.SESS_PARSESSID].ToString() + "&st=etw&ca=add&hd=" + Request.QueryString["hd"] + "&btn=" + Request.QueryString["btn"].ToString() + "&gr=0&hdnurl=" + Request.QueryString["url"] +
            "&eo=" + Request.QueryString["eo"].ToString() + "&sts=" + Request.QueryString["sts"].ToString()
            + "&url=" + Request.RawUrl.ToString() + "&skpflg=" + SkipFlg + "&AfterNomnFlg=" + strAfterNomination + "");
  }

  #endregion


  #region Comman Control Events
  #endregion
}
