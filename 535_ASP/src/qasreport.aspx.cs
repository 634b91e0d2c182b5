/*
 * Declares the server controls of a Web Forms page as protected fields of a partial Page class;
 * ASP.NET assigns each field from the markup control whose ID matches the field name.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Microsoft.Reporting.WebForms;

public partial class QASReport : System.Web.UI.Page
{

    /// <summary>
    /// A field stays null if the markup has no control with that exact ID, so renaming either side
    /// breaks code that uses it.
    /// </summary>
    protected System.Web.UI.WebControls.CheckBox chkSelectedAns;
    protected System.Web.UI.WebControls.Button btnViewReport;
    protected System.Web.UI.WebControls.Button btnReset;
    /// <summary>
    /// UpdateProgress displays its template while an asynchronous postback is running.
    /// </summary>
    protected System.Web.UI.UpdateProgress UpdateProgress1;
    /// <summary>
    /// Hidden fields round-trip string values on each postback, so values set by client script are
    /// readable from Value on the server.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField txtHFld;
    protected System.Web.UI.WebControls.HiddenField hdnModule;
    protected System.Web.UI.WebControls.HiddenField hdnQsheet;
    protected System.Web.UI.WebControls.HiddenField hdnQue;
    protected System.Web.UI.WebControls.HiddenField HdnEmp;
    protected System.Web.UI.WebControls.HiddenField HdnEmp0;
    protected System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected System.Web.UI.WebControls.HiddenField hdnECFilterCond;
    protected System.Web.UI.WebControls.HiddenField hdnModuleFilter;
    protected System.Web.UI.WebControls.HiddenField hdnRequestType;
    protected System.Web.UI.WebControls.HiddenField hdnEmpQASSheet_AppId;
    protected System.Web.UI.WebControls.HiddenField hdnAprQASSheet_AppId;
    protected System.Web.UI.WebControls.HiddenField HdnGrade;
    protected System.Web.UI.WebControls.HiddenField HdnBranch;
    protected System.Web.UI.WebControls.HiddenField HdnDept;
    protected System.Web.UI.WebControls.HiddenField HdnDivision;
    protected System.Web.UI.WebControls.HiddenField HdnUnit;
    protected System.Web.UI.WebControls.HiddenField HdnCategory;
    protected System.Web.UI.WebControls.HiddenField HdnGroup;
    protected System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected System.Web.UI.WebControls.HiddenField HdnCompany;
}
