/*
 * An ASP.NET page that starts an automatic employee appraisal run for a chosen period and PMS
 * category. The first load sets the menu title and checks page access and the employee's role.
 * Client-side picks land in hidden fields, and their change events copy the values into labels.
 * The OK button reads those labels, adds session-based employee restrictions to a SQL filter, and
 * passes both ids to AppraisalTrans.ProcessAutoEmpAppraisal.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using SynoDor;
using System.Data.SqlClient;

public partial class PMS_AutoEmpAppr : System.Web.UI.Page
{
    AppraisalTrans objAppraisalTrans = null;
    protected void Page_Load(object sender, EventArgs e)
    {
    // Both message labels are cleared on every request, postbacks included.
    lblMsg.Text = string.Empty;lblErrMsg.Text=string.Empty;
    if (!IsPostBack)
    {
        Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        // A result of 0 skips the current-employee and role checks below.
        if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
        {
            return;
        }
        General.GetCurrentEmp();
        General.ValidateRoleEmp("3,9");

    }
}
    void Page_PreInit(Object sender, EventArgs e)
        {
            this.Page.Theme = General.LoadTheme();
        }
    protected void HdnPMSCategory_ValueChanged(object sender, EventArgs e)
    {
        // The label keeps the picked value across postbacks, so btnOk_Click can read it.
        lPMSCategory.Text = HdnPMSCategory.Value;

    }

    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        lPeriod.Text = HdnPeriod.Value;
    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        try
        {
            string[] arg_List;
            string[] arg_ListCode;
            string[] arg_ListEmpCode;

            if (lPeriod.Text.Trim()!=string.Empty && lPMSCategory.Text.Trim()!=string.Empty)
            {
                System.Text.StringBuilder sbSql=new System.Text.StringBuilder();
                 sbSql.Append(" AND ( empinfo.emp_code is null  OR ( ");

                    // The session restriction is added only when both AllowALL and RestrictALL are
                    // set; rows with a null emp_code always pass the filter.
                    if (Session["AllowALL"] == null || Session["RestrictALL"] == null) { }
                    else
                    {
                        sbSql.Append(System.Convert.ToString(Session["AllowALL"]));
                        sbSql.Append(" AND ");
                        sbSql.Append(System.Convert.ToString(Session["RestrictALL"]));
                        sbSql.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                        sbSql.Append(") ");
                    }
                    sbSql.Append(" ) ");
                arg_List = GlobalFunctions.getSplitChar();
                // Index 1 of each split value is used as the id, so a value must hold at least two
                // parts; a period value whose second part is "12" yields 12.
                arg_ListEmpCode = lPeriod.Text.Split(arg_List, StringSplitOptions.None);
                arg_ListCode = lPMSCategory.Text.Split(arg_List, StringSplitOptions.None);
                objAppraisalTrans = new AppraisalTrans(Convert.ToString(Session["Provider"]));

                // Val turns a non-numeric category part into 0, while Convert.ToInt32 throws on a
                // bad period part and the error page is shown.
                string sErr= objAppraisalTrans.ProcessAutoEmpAppraisal(0, Convert.ToInt32(arg_ListEmpCode[1]),  0 , Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(arg_ListCode[1] ?? "")), sbSql.ToString());
                // Success is detected by a case-insensitive substring match on the returned
                // message; any other text is shown as information.
                if (sErr.ToLower().Trim().Contains("process completed successfully"))
                {
                    Message.ShowSuccess_UP(this.Page, sErr, "Success");
                }
                else
                {
                    Message.ShowInfo_UP(this.Page, sErr, "Info");
                }    
            }
            else
            {
                Message.ShowError_UP(this.Page, "* Please select required fields.", "Error");
                return;
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
}
