using System.Web.UI.WebControls;

public partial class Atten_TimeSheet_TSProjectDept
{
    protected Label lblHeader;

    protected Label lblErrMsg;

    protected Label lblMsg;

    protected MultiView MultiView1;

    protected View View1;

    protected Menu Menu1;

    protected GridView GridView1;

    protected SqlDataSource SqlDataSource1;

    protected View View2;

    protected Label lblProjectDeptName;

    protected TextBox txtProjectDeptName;

    protected Label lblProjectDeptDesc;

    protected TextBox txtProjectDeptDesc;

    protected Button btnsave;

    protected Button btncancel;

    protected HiddenField hdnProjectDeptID;

    protected HiddenField hdnEdit;

    protected HiddenField MenuID;
}
