// Control fields of the page, taken from its generated class's Build methods.
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class EmployeeSearch {
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lblHeader;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Label Label1;
    protected TextBox txtEmpName;
    protected CheckBox chkEmpNameLike;
    protected Label Label2;
    protected DropDownList drpDepartment;
    protected Label Label4;
    protected TextBox txtEmpCode;
    protected CheckBox chkEmpCodeLike;
    protected Label Label3;
    protected DropDownList drpBranch;
    protected Button btnSearch;
    protected Button btnReset;
    protected SqlDataSource SqlDataSource1;
    protected Panel pnlEmpCount;
    protected Label lblShowEmpCount;
    protected Label Label6;
    protected DropDownList drpSortBy;
    protected RadioButtonList rdbSortBy;
    protected Label Label5;
    protected DropDownList drpNoOfRecords;
    protected Panel pnlGrid;
    protected GridView GridView1;
}
