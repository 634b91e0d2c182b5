public partial class Training_TrainingCancelEmail
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.Label lblErrMsg;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.Label lblTraining;
    protected System.Web.UI.WebControls.TextBox txtTraining;
    protected System.Web.UI.WebControls.ImageButton ImageButton2;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdFil;
    protected System.Web.UI.HtmlControls.HtmlGenericControl tdReqByEmp;
    protected System.Web.UI.WebControls.LinkButton lbtnEmpReq;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdIn;
    protected System.Web.UI.HtmlControls.HtmlGenericControl tdInterestedCount;
    protected System.Web.UI.WebControls.LinkButton lbtnInterested;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdApr;
    protected System.Web.UI.HtmlControls.HtmlGenericControl tdPendingCount;
    protected System.Web.UI.WebControls.LinkButton lbtnPending;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdRej;
    protected System.Web.UI.HtmlControls.HtmlGenericControl tdRequestCount;
    protected System.Web.UI.WebControls.LinkButton lbtnInvited;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdAll;
    protected System.Web.UI.HtmlControls.HtmlTable Table1;
    protected System.Web.UI.WebControls.Label lblStatusSelected;
    protected System.Web.UI.WebControls.Panel pnlCount;
    protected System.Web.UI.WebControls.GridView GridView1;
    protected System.Web.UI.WebControls.Panel pnlGrid;
    protected System.Web.UI.WebControls.Button btnSendEmail;
    protected System.Web.UI.WebControls.HiddenField txtHFld;
    protected System.Web.UI.WebControls.HiddenField hdnTrId;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
}
