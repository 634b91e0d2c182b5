using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using TelneVia;
using Spine.Common;

/// <summary>
/// To achieve goals assigned to each employee in a period.
/// </summary>
public partial class PMS_GoalAchieve : System.Web.UI.Page
{
    #region "Event"

    /// <summary>
    /// To load and display initial data. Called when page is loaded.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            /// <summary>
            /// To authenticate the user if he is logged-in or not.
            /// </summary>
            GlobalData.AuthenticateUser();

            if (GlobalData.LoginFlag == "Y")
            {
                getEmpCode();

                if (lblErrMsg.Text == "")
                {
                    /// <summary>
                    /// To get the assigned appraisal period and bind the Div.
                    /// </summary>
                    SPPMS1.Appperiod Appperiod = new SPPMS1.Appperiod(GlobalData.OrgId);
                    if (Empcode != "") { Appperiod.AddFltr(SPPMS1.APPPERIOD_FIELDS.PMSCATEGORY_ID, Convert.ToInt16(ViewState["pmscategoryid"])); }
                    Appperiod.AddFltr(SPPMS1.APPPERIOD_FIELDS.CURRENT_PERIOD, 1);
                    Appperiod.ExecQry(DAConstants.QRY_SELECT);

                    if (Appperiod.DataRowValid)
                    {
                        lPeriod.Text = Appperiod.Value(SPPMS1.APPPERIOD_FIELDS.PERIOD_NAME);
                        hdnPeriodId.Value = Appperiod.Value(SPPMS1.APPPERIOD_FIELDS.PERIOD_ID);
                        lPeriod.Attributes.Add("readOnly", "readOnly");
                        hdnRating.Value = Appperiod.Value(SPPMS1.APPPERIOD_FIELDS.RATING_TYPE);
                        if (Empcode == GlobalData.UserName)
                        {imgEmp.Visible = false;}
                    }
                    else
                    {
                        messageMgr.ShowError("Appraisal period is not defined.");
                    }

                }
            }
            else
            {
                /// <summary>
                /// To redirect the user if he is not authenticated.
                /// </summary>
                GlobalData.RedirectToDefaultPage(false);
            }
        }
    }

    /// <summary>
    /// To refresh the panel containing Goalachieve List when refresh button is clicked.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        BindGrid();
    }

    /// <summary>
    /// To bind the panel containing Goalachieve List when import button is clicked,
    /// and make the popup visible
    /// </summary>
    protected void lnkImport_Click(object sender, EventArgs e)
    {
        BindGrid();
        ModalPopupExtender1.Show();
    }
    #endregion

    #region "User Defined Function"

    /// <summary>
    /// To get the employee code corresponding to the query string.
    /// </summary>
    private void getEmpCode()
    {
        if (Request.QueryString["Empcode"] == null)
        {
            /// <summary>
            /// if query string is null, 
            /// fetch the details of logged-in user and get employee code.
            /// bind Goal Achieve Div corresponding to the logged-in user
            /// </summary>
            Session.Remove("rating");
            SPCore.Emptbl1 Emptbl = new SPCore.Emptbl1(GlobalData.OrgId);
            Emptbl.AddFltr(SPCore.EMPTBL1_FIELDS.EMPCODE, GlobalData.UserName);
            Emptbl.ExecQry(DAConstants.QRY_SELECT);
            Empcode = GlobalData.UserName.Trim();
            Reportto = Emptbl.Value(SPCore.EMPTBL1_FIELDS.REPORTINGEMPCODE);
            vwEmpName = Emptbl.Value(SPCore.EMPTBL1_FIELDS.EMPNAME);
            vwEmpDsg = Emptbl.Value(SPCore.EMPTBL1_FIELDS.DSGNDESC);
            vwEmpDept = Emptbl.Value(SPCore.EMPTBL1_FIELDS.DEPTDESC);
            lEmployee.Attributes.Add("readOnly", "readOnly");
            if (Session["rating"] != null)
            {
                hdnRating.Value = Session["rating"].ToString();
                lPeriod.Text = Session["lPeriod"].ToString();
                hdnPeriodId.Value = Session["PeriodId"].ToString();
            }
            //fetch pmscategorydesc according to empcode
            SPCore.Schtbl1 obj = new SPCore.Schtbl1(GlobalData.OrgId);
            obj.ExecStoreProcedure(SPCALL.GET_CURPMSCATDESC, "EMPCODE;" + Empcode);
            if (obj.DataRowValid)
            { lblPmscatDesc.Text = obj.Value("PMSCATEGORYDESC").ToString(); }

            pnlGoalachieve.Visible = true;
        }
        else
        {
            Page.Title = "Print Goal Achievement";

            /// <summary>
            /// if query string is not null, 
            /// fetch the detail of employee selected in search and sets its value.
            /// bind Goal Achieve Div corresponding to the employee code searched
            /// </summary>
            imgEmp.Visible = false;
            Session.Remove("rating");
            Empcode = Request.QueryString["Empcode"];
            SPCore.Emptbl1 Emptbl = new SPCore.Emptbl1(GlobalData.OrgId);
            Emptbl.AddFltr(SPCore.EMPTBL1_FIELDS.EMPCODE, Empcode);
            Emptbl.ExecQry(DAConstants.QRY_SELECT);
            Reportto = Emptbl.Value(SPCore.EMPTBL1_FIELDS.REPORTINGEMPCODE);
            vwEmpName = Emptbl.Value(SPCore.EMPTBL1_FIELDS.EMPNAME);
            vwEmpDsg = Emptbl.Value(SPCore.EMPTBL1_FIELDS.DSGNDESC);
            vwEmpDept = Emptbl.Value(SPCore.EMPTBL1_FIELDS.DEPTDESC);
            ViewState["pmscategoryid"] = Emptbl.Value(SPCore.EMPTBL1_FIELDS.PMSCATEGORY_ID);
            btnSave.Visible = false;

            SPCore.Emptbl1 RepToEmptbl = new SPCore.Emptbl1(GlobalData.OrgId);
            RepToEmptbl.AddFltr(SPCore.EMPTBL1_FIELDS.EMPCODE, Reportto);
            RepToEmptbl.ExecQry(DAConstants.QRY_SELECT);

            if (RepToEmptbl.DataRowValid)
            {
                vwRepToName = RepToEmptbl.Value(SPCore.EMPTBL1_FIELDS.EMPNAME);
            }
        }
    }

    /// <summary>
    /// To bind the panel containing Goalachieve List when import button is clicked
    /// </summary>
    public void BindGrid()
    {
        lblErrMsg.Text = "";
        lblTrans.Text = "";
        SPPMS1.Pmsgrp Pmsgrp = new SPPMS1.Pmsgrp(GlobalData.OrgId);
        Pmsgrp.AddFltr(SPPMS1.PMSGRP_FIELDS.EMPCODE, Empcode);
        Pmsgrp.AddFltr(SPPMS1.PMSGRP_FIELDS.PERIOD_ID, hdnPeriodId.Value);
        Pmsgrp.ExecQry(DAConstants.QRY_SELECT);
    }
    #endregion
}
