#pragma warning disable 1591

using System;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP {
    
    
    /// <summary>
    /// QueryToHR class.
    /// </summary>
    public class QueryToHR : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// ScriptManager1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        
        /// <summary>
        /// Label10 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label10;
        
        /// <summary>
        /// Menu1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Menu Menu1;
        
        /// <summary>
        /// btnFilterData control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnFilterData;
        
        /// <summary>
        /// tdfilBtn control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdfilBtn;
        
        /// <summary>
        /// btnCloseAllQuery control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnCloseAllQuery;
        
        /// <summary>
        /// tdCloseBtn control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCloseBtn;
        
        /// <summary>
        /// lblPendingCount control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblPendingCount;
        
        /// <summary>
        /// tdCount control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCount;
        
        /// <summary>
        /// txtfltrFromDate control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtfltrFromDate;
        
        /// <summary>
        /// txtfltrFromDate_CalendarExtender control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::AjaxControlToolkit.CalendarExtender txtfltrFromDate_CalendarExtender;
        
        /// <summary>
        /// txtfltrToDate control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtfltrToDate;
        
        /// <summary>
        /// txtfltrToDate_CalendarExtender control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::AjaxControlToolkit.CalendarExtender txtfltrToDate_CalendarExtender;
        
        /// <summary>
        /// btnRefresh2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnRefresh2;
        
        /// <summary>
        /// pnlApprMenu control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel pnlApprMenu;
        
        /// <summary>
        /// drpIsClosed control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList drpIsClosed;
        
        /// <summary>
        /// trIsClosed control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell trIsClosed;
        
        /// <summary>
        /// lblErrMsg control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblErrMsg;
        
        /// <summary>
        /// lblMsg control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblMsg;
        
        /// <summary>
        /// lblMsg1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblMsg1;
        
        /// <summary>
        /// lblCompany control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblCompany;
        
        /// <summary>
        /// txtCompanyName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtCompanyName;
        
        /// <summary>
        /// lblGrade control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblGrade;
        
        /// <summary>
        /// lGrade control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lGrade;
        
        /// <summary>
        /// lblBranch control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblBranch;
        
        /// <summary>
        /// lBranch control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lBranch;
        
        /// <summary>
        /// lblDepartment control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblDepartment;
        
        /// <summary>
        /// lDept control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lDept;
        
        /// <summary>
        /// lblDivision control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblDivision;
        
        /// <summary>
        /// lDivision control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lDivision;
        
        /// <summary>
        /// lblUnit control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblUnit;
        
        /// <summary>
        /// lUnit control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lUnit;
        
        /// <summary>
        /// lblCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblCategory;
        
        /// <summary>
        /// lCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lCategory;
        
        /// <summary>
        /// lblGroup control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblGroup;
        
        /// <summary>
        /// lGroup control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lGroup;
        
        /// <summary>
        /// lblEmployeeStatus control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblEmployeeStatus;
        
        /// <summary>
        /// rdoEmp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
        
        /// <summary>
        /// lblEmployee control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblEmployee;
        
        /// <summary>
        /// lEmp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox lEmp;
        
        /// <summary>
        /// imgEmp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ImageButton imgEmp;
        
        /// <summary>
        /// Label2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label2;
        
        /// <summary>
        /// dpfltrQueHRCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList dpfltrQueHRCategory;
        
        /// <summary>
        /// Label8 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label8;
        
        /// <summary>
        /// dpfltrQueHRSubCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList dpfltrQueHRSubCategory;
        
        /// <summary>
        /// Label9 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label9;
        
        /// <summary>
        /// drpfltrIsClosed control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList drpfltrIsClosed;
        
        /// <summary>
        /// TblGeneralFilter control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTable TblGeneralFilter;
        
        /// <summary>
        /// btnRefresh control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnRefresh;
        
        /// <summary>
        /// btnReset control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnReset;
        
        /// <summary>
        /// View4 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View View4;
        
        /// <summary>
        /// MultiView2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.MultiView MultiView2;
        
        /// <summary>
        /// Repeater1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Repeater Repeater1;
        
        /// <summary>
        /// lnkFirst control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.LinkButton lnkFirst;
        
        /// <summary>
        /// lnkPrevious control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.LinkButton lnkPrevious;
        
        /// <summary>
        /// RepeaterPaging control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DataList RepeaterPaging;
        
        /// <summary>
        /// lnkNext control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.LinkButton lnkNext;
        
        /// <summary>
        /// lnkLast control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.LinkButton lnkLast;
        
        /// <summary>
        /// lblPage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblPage;
        
        /// <summary>
        /// pnlPaging control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel pnlPaging;
        
        /// <summary>
        /// ListView control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View ListView;
        
        /// <summary>
        /// ltrDispPriority control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrDispPriority;
        
        /// <summary>
        /// tdDispPriority control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl tdDispPriority;
        
        /// <summary>
        /// lblDisHRQueryId control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblDisHRQueryId;
        
        /// <summary>
        /// lblDispQuerySub control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblDispQuerySub;
        
        /// <summary>
        /// imgDispAttachment control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlImage imgDispAttachment;
        
        /// <summary>
        /// ltrDispPosted control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrDispPosted;
        
        /// <summary>
        /// ltrDispCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrDispCategory;
        
        /// <summary>
        /// ltrDispSubCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrDispSubCategory;
        
        /// <summary>
        /// ltrDispBranch control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrDispBranch;
        
        /// <summary>
        /// ltrDispAttachCaption control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrDispAttachCaption;
        
        /// <summary>
        /// lnkDispQueAttachFile control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink lnkDispQueAttachFile;
        
        /// <summary>
        /// ltrDispCloseDt control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrDispCloseDt;
        
        /// <summary>
        /// ltrDispCloseRemark control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrDispCloseRemark;
        
        /// <summary>
        /// pnlDispQueryClosed control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel pnlDispQueryClosed;
        
        /// <summary>
        /// ltrDispQueryDesc control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrDispQueryDesc;
        
        /// <summary>
        /// Accordion1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::AjaxControlToolkit.Accordion Accordion1;
        
        /// <summary>
        /// pnlDispQueryDetails control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel pnlDispQueryDetails;
        
        /// <summary>
        /// lblEmployeeNameTitle control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblEmployeeNameTitle;
        
        /// <summary>
        /// lblEmployeeName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblEmployeeName;
        
        /// <summary>
        /// trEmployeeName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trEmployeeName;
        
        /// <summary>
        /// Label11 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label11;
        
        /// <summary>
        /// dpQueHRCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList dpQueHRCategory;
        
        /// <summary>
        /// Label3 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label3;
        
        /// <summary>
        /// dpQueHRSubCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList dpQueHRSubCategory;
        
        /// <summary>
        /// Label4 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label4;
        
        /// <summary>
        /// txtSubject control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtSubject;
        
        /// <summary>
        /// Label5 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label5;
        
        /// <summary>
        /// txtrQuery control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::AjaxControlToolkit.HTMLEditor.Editor txtrQuery;
        
        /// <summary>
        /// Label6 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label6;
        
        /// <summary>
        /// FileUpload1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
        
        /// <summary>
        /// ltrFileSize control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrFileSize;
        
        /// <summary>
        /// lnkQueryHRDoc control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink lnkQueryHRDoc;
        
        /// <summary>
        /// imgDelFile control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ImageButton imgDelFile;
        
        /// <summary>
        /// Label7 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label7;
        
        /// <summary>
        /// drpPriority control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList drpPriority;
        
        /// <summary>
        /// pnlQueryEntry control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel pnlQueryEntry;
        
        /// <summary>
        /// drpClose control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList drpClose;
        
        /// <summary>
        /// lblCloseRmk control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblCloseRmk;
        
        /// <summary>
        /// txtCloseRemark control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtCloseRemark;
        
        /// <summary>
        /// pnlClose control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel pnlClose;
        
        /// <summary>
        /// btnSave control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnSave;
        
        /// <summary>
        /// btnClear control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnClear;
        
        /// <summary>
        /// ltrApplicationStatus control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrApplicationStatus;
        
        /// <summary>
        /// EditView control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.View EditView;
        
        /// <summary>
        /// MultiView1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.MultiView MultiView1;
        
        /// <summary>
        /// SqlDataSource1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        
        /// <summary>
        /// SqlDataSource2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
        
        /// <summary>
        /// SqlDataSource3 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource3;
        
        /// <summary>
        /// SqlDataSource4 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource4;
        
        /// <summary>
        /// hdnUploadedFile control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnUploadedFile;
        
        /// <summary>
        /// hdnDo_Upload control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnDo_Upload;
        
        /// <summary>
        /// hdnEmpTCode control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnEmpTCode;
        
        /// <summary>
        /// hdnSelectedHRQueryId control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnSelectedHRQueryId;
        
        /// <summary>
        /// hdnSelectedQueAttachFile control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnSelectedQueAttachFile;
        
        /// <summary>
        /// hdnAction control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnAction;
        
        /// <summary>
        /// btnReply_Delete control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnReply_Delete;
        
        /// <summary>
        /// hdnCallFrm control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
        
        /// <summary>
        /// hdnRole control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnRole;
        
        /// <summary>
        /// hdnEmpStatus control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
        
        /// <summary>
        /// txtHFld control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField txtHFld;
        
        /// <summary>
        /// hdnFilterCond control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
        
        /// <summary>
        /// HdnGrade control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnGrade;
        
        /// <summary>
        /// HdnBranch control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnBranch;
        
        /// <summary>
        /// HdnDept control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnDept;
        
        /// <summary>
        /// HdnDivision control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnDivision;
        
        /// <summary>
        /// HdnUnit control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnUnit;
        
        /// <summary>
        /// HdnCategory control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
        
        /// <summary>
        /// HdnGroup control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
        
        /// <summary>
        /// HdnEmp control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
        
        /// <summary>
        /// HdnCompany control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnCompany;
        
        /// <summary>
        /// hdnforShowModal control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnforShowModal;
        
        /// <summary>
        /// lblCloseQueryErrMsg control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblCloseQueryErrMsg;
        
        /// <summary>
        /// txtCloseQueryRemark control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtCloseQueryRemark;
        
        /// <summary>
        /// btnYes control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnYes;
        
        /// <summary>
        /// btnNo control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnNo;
        
        /// <summary>
        /// hiddenTargetControlForModalPopup control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button hiddenTargetControlForModalPopup;
        
        /// <summary>
        /// ModalPopupExtender1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
        
        /// <summary>
        /// UpdatePanel1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        
        /// <summary>
        /// UpdateProgress1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.UpdateProgress UpdateProgress1;
        
        private global::System.Text.StringBuilder sb;
        
        private int findex;
        
        private int lindex;
        
        private global::BrasaRo.EmpQuery objEmpQuery = null;
        
        private global::BrasaRo.QueryHRCategory QueryHRCategory = null;
        
        private bool isHRrole = false;
        
        private global::System.Web.UI.WebControls.PagedDataSource pgsource = null;
        
        private string QueryToHR_DocPath = "/QueryHR";
        
        private string EmpPhotoes_ImgPath = "/EmpPhotoes";
        
        private string strError = string.Empty;
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::AlreRex.MvcApplication ApplicationInstance {
            get {
                return ((global::AlreRex.MvcApplication)(this.Context.ApplicationInstance));
            }
        }
        
        private int CurrentPage {
            get {
                if (this.ViewState["CurrentPage"] == null) {
                    return 0;
                }
                return Convert.ToInt32(global::Microsoft.VisualBasic.Conversion.Val(string.Concat(this.ViewState["CurrentPage"])));
            }
            set {
                this.ViewState["CurrentPage"] = value;
            }
        }
        
        protected void Page_Load(object sender, EventArgs e) {
            try {
                DataSet categories = null;
                btnSave.Attributes.Add("onclick", "this.disabled=true;" + ClientScript.GetPostBackEventReference(btnSave, "").ToString());
                lblMsg.Text = "";
                lblMsg1.Text = "";
                lblErrMsg.Text = "";
                if (hdnDo_Upload.Value == "1") {
                    Upload_Document();
                }
                if (!IsPostBack) {
                    txtfltrToDate.Text = global::SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
                    txtfltrFromDate.Text = global::SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date.AddDays(-30d), 6);
                    global::SpineEssData.SpineEssData essData = new global::SpineEssData.SpineEssData();
                    essData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                    if (!essData.querymgmt) {
                        Server.Transfer("~/privilege.aspx", false);
                        return;
                    }
                    General.GetCurrentEmp();
                    hdnRole.Value = "," + Session["UserType"].ToString() + ",";
                    hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);
                    lblEmployeeName.Text = Convert.ToString(Session["EmpTCode"]);
                    if (Request["req"] != null) {
                        hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["req"] ?? ""));
                    }
                    tdCloseBtn.Visible = tdfilBtn.Visible = tdCount.Visible = true;
                    if (hdnCallFrm.Value == "emp") {
                        tdCloseBtn.Visible = tdfilBtn.Visible = tdCount.Visible = false;
                        pnlApprMenu.Attributes.Add("class", "m-t-sm");
                        Label10.Text = "Raise Query to HR";
                    } else if (hdnCallFrm.Value == "admin") {
                        Menu1.Visible = false;
                        Label10.Text = "Reply to query";
                    }
                    txtCloseRemark.Attributes.Add("onkeyup", "keyPress('" + txtCloseRemark.ClientID + "')");
                    txtCloseQueryRemark.Attributes.Add("onkeyup", "keyPress('" + txtCloseQueryRemark.ClientID + "')");
                    lnkQueryHRDoc.Visible = false;
                    imgDelFile.Visible = false;
                    QueryHRCategory = new global::BrasaRo.QueryHRCategory();
                    categories = QueryHRCategory.QueryHRCategoryList(Convert.ToByte(0), 0);
                    dpQueHRCategory.DataTextField = "QueHRCategoryName";
                    dpQueHRCategory.DataValueField = "QueHRCategoryId";
                    dpQueHRCategory.DataSource = categories;
                    dpQueHRCategory.DataBind();
                    dpQueHRCategory_SelectedIndexChanged(sender, e);
                    dpfltrQueHRCategory.Items.Clear();
                    dpfltrQueHRCategory.DataTextField = "QueHRCategoryName";
                    dpfltrQueHRCategory.DataValueField = "QueHRCategoryId";
                    dpfltrQueHRCategory.DataSource = categories;
                    dpfltrQueHRCategory.DataBind();
                    dpfltrQueHRCategory.Items.Insert(0, new ListItem("", ""));
                    dpfltrQueHRCategory_SelectedIndexChanged(sender, e);
                    drpPriority.Items.Clear();
                    drpPriority.Items.Add(new ListItem("Very Low", "1"));
                    drpPriority.Items.Add(new ListItem("Low", "2"));
                    drpPriority.Items.Add(new ListItem("Normal", "3"));
                    drpPriority.Items.Add(new ListItem("High", "4"));
                    drpPriority.Items.Add(new ListItem("Very High", "5"));
                    drpPriority.SelectedValue = "3";
                    drpIsClosed.Items.Clear();
                    drpIsClosed.Items.Add(new ListItem("No", "0"));
                    drpIsClosed.Items.Add(new ListItem("Yes", "1"));
                    drpIsClosed.Items.Add(new ListItem("All", "All"));
                    drpfltrIsClosed.Items.Clear();
                    drpfltrIsClosed.Items.Add(new ListItem("", ""));
                    drpfltrIsClosed.Items.Add(new ListItem("No", "0"));
                    drpfltrIsClosed.Items.Add(new ListItem("Yes", "1"));
                    drpClose.Items.Clear();
                    drpClose.Items.Add(new ListItem("No", "0"));
                    drpClose.Items.Add(new ListItem("Yes", "1"));
                    hdnEmpStatus.Value = "1";
                    rdoEmp.SelectedValue = "1";
                    fillGrid();
                    Label10.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                    ltrFileSize.Text = "<div style='color: #AA5500;'>File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB </div>";
                }
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        
        private void Page_PreInit(object sender, EventArgs e) {
            this.Page.Theme = General.LoadTheme();
        }
        
        private void fillGrid() {
            try {
                string filter;
                DataView view;
                if (txtfltrFromDate.Text == "") {
                    Message.ShowError_UP(this, "* Query From Date can not be blank.", "Error");
                    return;
                }
                if (txtfltrToDate.Text == "") {
                    Message.ShowError_UP(this, "* Query To Date can not be blank.", "Error");
                    return;
                }
                filter = "1=1 ";
                objEmpQuery = new global::BrasaRo.EmpQuery(Convert.ToString(Session["Provider"]));
                if (hdnCallFrm.Value == "emp") {
                    objEmpQuery.FillHRQueries(SqlDataSource1, General.GetCurrentEmp(), drpIsClosed.SelectedValue, GetFilterCondition(), hdnEmpStatus.Value);
                } else if (hdnCallFrm.Value == "admin") {
                    if (hdnRole.Value.Contains(",3,")) {
                        isHRrole = true;
                    }
                    objEmpQuery.FillAdminQueryList(SqlDataSource1, General.GetCurrentEmp(), isHRrole, drpIsClosed.SelectedValue, GetFilterCondition(), hdnEmpStatus.Value);
                }
                SqlDataSource1.FilterExpression = "";
                if (dpfltrQueHRCategory.SelectedValue != "") {
                    filter = filter + " AND QueHRCategoryId=" + dpfltrQueHRCategory.SelectedValue;
                }
                if (dpfltrQueHRSubCategory.SelectedValue != "") {
                    filter = filter + " AND QueryHRSubCategoryId=" + dpfltrQueHRSubCategory.SelectedValue;
                }
                if (drpfltrIsClosed.SelectedValue != "") {
                    filter = filter + " AND IsClosed=" + drpfltrIsClosed.SelectedValue;
                }
                SqlDataSource1.FilterExpression = filter;
                if (SqlDataSource1 != null) {
                    view = (DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
                    lblPendingCount.Text = "<span style='font-size:10pt;'>Total <span style='font-size:1.2em;font-weight:bold'>" + Convert.ToString(view.Count);
                    view.RowFilter = "NoOfUnReadReplies > 0 AND " + filter;
                    lblPendingCount.Text = lblPendingCount.Text + "</span> | Pending <span style='font-size:1.2em;font-weight:bold'>" + Convert.ToString(view.Count) + "</span></span>";
                    view.RowFilter = filter;
                    pnlPaging.Visible = view.Count > 20;
                    pgsource = new PagedDataSource();
                    pgsource.DataSource = view;
                    pgsource.AllowPaging = true;
                    pgsource.PageSize = 20;
                    pgsource.CurrentPageIndex = CurrentPage;
                    this.ViewState["totpage"] = pgsource.PageCount;
                    lblPage.Text = "Page " + (CurrentPage + 1) + " of " + pgsource.PageCount;
                    lnkPrevious.Enabled = !pgsource.IsFirstPage;
                    lnkNext.Enabled = !pgsource.IsLastPage;
                    lnkFirst.Enabled = !pgsource.IsFirstPage;
                    lnkLast.Enabled = !pgsource.IsLastPage;
                    Repeater1.DataSource = pgsource;
                    doPaging();
                    RepeaterPaging.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
                }
                Repeater1.DataBind();
                if (Repeater1.Items.Count == 0) {
                    lblMsg.Text = "No details available";
                    pnlPaging.Visible = false;
                }
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        
        private void doPaging() {
            try {
                DataTable pages = new DataTable();
                pages.Columns.Add("PageIndex");
                pages.Columns.Add("PageText");
                findex = CurrentPage - 5;
                if (CurrentPage > 5) {
                    lindex = CurrentPage + 5;
                } else {
                    lindex = 10;
                }
                if (lindex > Convert.ToInt32(global::Microsoft.VisualBasic.Conversion.Val(string.Concat(this.ViewState["totpage"])))) {
                    lindex = Convert.ToInt32(global::Microsoft.VisualBasic.Conversion.Val(string.Concat(this.ViewState["totpage"])));
                    findex = lindex - 10;
                }
                if (findex < 0) {
                    findex = 0;
                }
                for (int pageIndex = findex; pageIndex < lindex; pageIndex++) {
                    DataRow row = pages.NewRow();
                    row["PageIndex"] = pageIndex;
                    row["PageText"] = pageIndex + 1;
                    pages.Rows.Add(row);
                }
                RepeaterPaging.DataSource = pages;
                RepeaterPaging.DataBind();
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        
        protected void btnSave_Click(object sender, EventArgs e) {
            try {
                DataTable approvers;
                if (dpQueHRCategory.SelectedValue == "") {
                    Message.ShowError_UP(this, "* Category can not be blank.", "Error");
                    return;
                }
                if (dpQueHRSubCategory.SelectedValue == "") {
                    Message.ShowError_UP(this, "* Sub Category can not be blank.", "Error");
                    return;
                }
                if (txtrQuery.Content.Trim() == "") {
                    Message.ShowError_UP(this, "* Query can not be blank.", "Error");
                    return;
                }
                if (txtrQuery.Content.Length > 2000) {
                    Message.ShowError_UP(this, "* Query length is too long can not save.", "Error");
                    return;
                }
                if (hdnCallFrm.Value == "admin" && drpClose.SelectedValue == "1" && txtCloseRemark.Text.Trim() == "") {
                    Message.ShowError_UP(this, "* Close remark can not be blank.", "Error");
                    return;
                }
                if (hdnSelectedHRQueryId.Value != "") {
                    objEmpQuery = new global::BrasaRo.EmpQuery(Convert.ToString(Session["Provider"]));
                    objEmpQuery.CallFillHRQueryMast(Convert.ToInt32(hdnSelectedHRQueryId.Value));
                    if (objEmpQuery.IsClosed == 1) {
                        Message.ShowError_UP(this, "* Can not save this query is already closed.", "Error");
                        return;
                    }
                }
                objEmpQuery = new global::BrasaRo.EmpQuery(Convert.ToString(Session["Provider"]));
                objEmpQuery.Emp_Code = General.GetCurrentEmp();
                objEmpQuery.HRQueryId = Convert.ToInt32(Session["HRQueryId"]);
                objEmpQuery.QueHRCategoryId = Convert.ToInt32(dpQueHRCategory.SelectedValue);
                if (Convert.ToBoolean(Session["NewQuery"])) {
                    approvers = global::SpineCommon.GlobalFunctions.getDataTable(objEmpQuery.GetQueryApproverList(objEmpQuery.QueHRCategoryId, objEmpQuery.Emp_Code));
                    if (approvers == null) {
                        Message.ShowError_UP(this, "* Approvers are not defined for selected category, Contact your administrator.", "Error");
                        return;
                    }
                    if (approvers.Rows.Count == 0) {
                        Message.ShowError_UP(this, "* Approvers are not defined for selected category, Contact your administrator.", "Error");
                        return;
                    }
                }
                if (Convert.ToString(Session["NewQuery"]) == "true") {
                    objEmpQuery.HeadQueryId = objEmpQuery.HRQueryId;
                } else {
                    objEmpQuery.HeadQueryId = Convert.ToInt32(hdnSelectedHRQueryId.Value);
                }
                objEmpQuery.QueryDate = General.getDateTimeNow();
                objEmpQuery.QueryText = txtrQuery.Content;
                objEmpQuery.IsEditMode = 1;
                if (txtSubject.Text.Length > 92 && Label10.Text.Contains("Raise")) {
                    txtSubject.Text = txtSubject.Text.Substring(0, 92);
                }
                objEmpQuery.QuerySub = txtSubject.Text.Trim();
                objEmpQuery.QuePriority = Convert.ToByte(drpPriority.SelectedValue);
                if (hdnUploadedFile.Value.Trim() == "") {
                    objEmpQuery.QueAttachFile = null;
                } else {
                    objEmpQuery.QueAttachFile = hdnUploadedFile.Value;
                }
                objEmpQuery.IsClosed = 0;
                objEmpQuery.CloseRemark = null;
                objEmpQuery.CloseDt = null;
                if (hdnCallFrm.Value == "admin") {
                    if (drpClose.SelectedValue == "1") {
                        objEmpQuery.IsClosed = 1;
                        objEmpQuery.CloseRemark = txtCloseRemark.Text.Trim();
                        objEmpQuery.CloseDt = General.getDateTimeNow();
                    }
                }
                objEmpQuery.QueryHRSubCategoryId = Convert.ToInt32(dpQueHRSubCategory.SelectedValue);
                if (objEmpQuery.SaveQuery(objEmpQuery.HRQueryId, Convert.ToBoolean(Session["NewQuery"]))) {
                    if (drpClose.SelectedValue == "1") {
                        objEmpQuery.UpdateFlagClosed(Convert.ToInt32(objEmpQuery.HeadQueryId));
                    }
                    if (hdnCallFrm.Value == "emp") {
                        objEmpQuery.UpdateFlag(Convert.ToInt32(objEmpQuery.HeadQueryId), 1, General.GetCurrentEmp(), false);
                    }
                    fillGrid();
                    MultiView1.ActiveViewIndex = 0;
                } else {
                    global::SpineCommon.GlobalFunctions.gException = objEmpQuery.ex;
                    Response.Redirect("ErrorPage.aspx", true);
                }
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        
        protected void btnClear_Click(object sender, EventArgs e) {
            imgDelFile_Click(null, null);
            fillGrid();
            MultiView1.ActiveViewIndex = 0;
        }
        
        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e) {
            if (e.Item.Value == "Add New Query") {
                Session["NewQuery"] = "true";
                Session["HRQueryId"] = "0";
                hdnSelectedHRQueryId.Value = "";
                emptyFill();
                dpQueHRCategory.Enabled = true;
                dpQueHRSubCategory.Enabled = true;
                pnlDispQueryDetails.Visible = false;
                pnlQueryEntry.Visible = true;
                pnlClose.Visible = false;
                btnSave.Visible = true;
                btnClear.Text = "Cancel";
                MultiView1.ActiveViewIndex = 1;
            }
        }
        
        protected void btnFilterData_Click(object sender, EventArgs e) {
            if (btnFilterData.Text == "Filter Data") {
                MultiView2.ActiveViewIndex = 0;
                btnFilterData.Text = "Hide Filter";
                lblPendingCount.Visible = false;
                trIsClosed.Visible = false;
                Repeater1.Visible = false;
                btnCloseAllQuery.Visible = false;
            } else if (btnFilterData.Text == "Hide Filter") {
                CurrentPage = 0;
                fillGrid();
                btnFilterData.Text = "Filter Data";
                MultiView2.ActiveViewIndex = -1;
                lblPendingCount.Visible = true;
                trIsClosed.Visible = true;
                Repeater1.Visible = true;
                btnCloseAllQuery.Visible = drpIsClosed.SelectedValue != "1";
            }
        }
        
        protected void dpQueHRCategory_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                int categoryId;
                if (dpQueHRCategory.SelectedValue != "" && int.TryParse(dpQueHRCategory.SelectedValue, out categoryId)) {
                    dpQueHRSubCategory.Items.Clear();
                    QueryHRCategory = new global::BrasaRo.QueryHRCategory();
                    QueryHRCategory.GetQueryHRSubCategoryList(ref SqlDataSource3, " AND QueryHRSubCategory.QueryHRCategoryId=" + categoryId);
                    dpQueHRSubCategory.DataSource = SqlDataSource3;
                    dpQueHRSubCategory.DataTextField = "QueryHRSubCategoryName";
                    dpQueHRSubCategory.DataValueField = "QueryHRSubCategoryId";
                    dpQueHRSubCategory.DataBind();
                }
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        
        protected void dpfltrQueHRCategory_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                int categoryId;
                if (dpfltrQueHRCategory.SelectedValue != "" && int.TryParse(dpfltrQueHRCategory.SelectedValue, out categoryId)) {
                    dpfltrQueHRSubCategory.Items.Clear();
                    QueryHRCategory = new global::BrasaRo.QueryHRCategory();
                    QueryHRCategory.GetQueryHRSubCategoryList(ref SqlDataSource4, " AND QueryHRSubCategory.QueryHRCategoryId=" + categoryId);
                    dpfltrQueHRSubCategory.DataSource = SqlDataSource4;
                    dpfltrQueHRSubCategory.DataTextField = "QueryHRSubCategoryName";
                    dpfltrQueHRSubCategory.DataValueField = "QueryHRSubCategoryId";
                    dpfltrQueHRSubCategory.DataBind();
                    dpfltrQueHRSubCategory.Items.Insert(0, new ListItem("", ""));
                }
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        
        private void Upload_Document() {
            try {
                string errorMessage = string.Empty;
                DocOption options = new DocOption();
                options.DocSize = DocOption.Size.MB;
                options.DocLength = 100;
                options.DocExtensions = General.DocExtensions3;
                if (!General.ValidateUploadDocument(FileUpload1, FileUpload1.FileName, options, ref errorMessage)) {
                    Message.ShowError_UP(this, errorMessage, "Error");
                    return;
                }
                if (!General.CheckDirectoryExists(General.GetUserDataPath(QueryToHR_DocPath))) {
                    try {
                        General.CreateDirectory(General.GetUserDataPath(QueryToHR_DocPath));
                    } catch (Exception ex) {
                        string hint = "";
                        if (Convert.ToString(ex).Contains("Access denied")) {
                            hint = ", please provide folder access";
                        }
                        Message.ShowError_UP(this, "Directory not created." + hint, "Error");
                        return;
                    }
                }
                hdnUploadedFile.Value = ("QueryHR_" + hdnEmpTCode.Value + "_" + FileUpload1.FileName).Trim();
                if (General.CheckFileExists(General.GetUserDataPath(QueryToHR_DocPath, hdnUploadedFile.Value))) {
                    hdnUploadedFile.Value = "";
                    Message.ShowError_UP(this, "File with same name already exists.", "Error");
                    return;
                }
                try {
                    if (!General.SaveFile(FileUpload1, General.GetUserDataPath(QueryToHR_DocPath, hdnUploadedFile.Value))) {
                        Message.ShowError_UP(this, "File not uploaded.", "Error");
                        return;
                    }
                } catch (Exception) {
                    Message.ShowError_UP(this, "File not uploaded.", "Error");
                }
                hdnDo_Upload.Value = "0";
                FileUpload1.Enabled = false;
                ShowDocLink();
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        
        protected void imgDelFile_Click(object sender, ImageClickEventArgs e) {
            try {
                if (General.CheckFileExists(General.GetUserDataPath(QueryToHR_DocPath, hdnUploadedFile.Value))) {
                    if (!General.DeleteFile(General.GetUserDataPath(QueryToHR_DocPath, hdnUploadedFile.Value))) {
                        Message.ShowError(this, "Image not deleted.", "Error");
                        return;
                    }
                    hdnDo_Upload.Value = "0";
                    hdnUploadedFile.Value = "";
                    FileUpload1.Enabled = true;
                    ShowDocLink();
                }
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        
        private void ShowDocLink() {
            if (hdnUploadedFile.Value != "") {
                FileUpload1.Enabled = false;
                lnkQueryHRDoc.Visible = true;
                imgDelFile.Visible = true;
                SetDocLink(hdnUploadedFile.Value, hdnEmpTCode.Value, lnkQueryHRDoc);
            } else {
                lnkQueryHRDoc.Visible = false;
                imgDelFile.Visible = false;
                FileUpload1.Enabled = true;
            }
        }
        
        private void SetDocLink(string mDocFile, string mEmp_T_Code, HyperLink lnkCtrlDoc) {
            try {
                lnkCtrlDoc.Target = "_blank";
                lnkCtrlDoc.Text = Server.HtmlEncode(mDocFile.Remove(0, ("QueryHR_" + mEmp_T_Code + "_").Length));
                StringBuilder url = new StringBuilder();
                url.Append("~/fdm.aspx?fpath=");
                url.Append(General.EncodeData(QueryToHR_DocPath + "/" + mDocFile));
                url.Append("&fname=");
                url.Append(General.EncodeData(Convert.ToString(mDocFile)));
                lnkCtrlDoc.NavigateUrl = url.ToString();
            } catch (Exception) {
            }
        }
        
        protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e) {
            try {
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem) {
                    HtmlControl divQuery = (HtmlControl)e.Item.FindControl("divQuery");
                    HtmlControl divMQuery = (HtmlControl)e.Item.FindControl("divMQuery");
                    HtmlControl tdPriority = (HtmlControl)e.Item.FindControl("tdPriority");
                    HtmlControl imgAttachment = (HtmlControl)e.Item.FindControl("imgAttachment");
                    HtmlControl imgEmpPhoto = (HtmlControl)e.Item.FindControl("imgEmp");
                    HyperLink lnkDeleteQuery = (HyperLink)e.Item.FindControl("lnkDeleteQuery");
                    HiddenField hdnHRQueryId = (HiddenField)e.Item.FindControl("hdnHRQueryId");
                    HiddenField hdnQueryDate = (HiddenField)e.Item.FindControl("hdnQueryDate");
                    HiddenField hdnEmpName = (HiddenField)e.Item.FindControl("hdnemp_name");
                    HiddenField hdnQueryText = (HiddenField)e.Item.FindControl("hdnQueryText");
                    HiddenField hdnIsEditMode = (HiddenField)e.Item.FindControl("hdnIsEditMode");
                    HiddenField hdnQuePriority = (HiddenField)e.Item.FindControl("hdnQuePriority");
                    HiddenField hdnQueAttachFile = (HiddenField)e.Item.FindControl("hdnQueAttachFile");
                    HiddenField hdnNoOfUnReadReplies = (HiddenField)e.Item.FindControl("hdnNoOfUnReadReplies");
                    HiddenField hdnPendingDt = (HiddenField)e.Item.FindControl("hdnPendingDt");
                    HiddenField hdnPhoto = (HiddenField)e.Item.FindControl("hdnphoto");
                    HiddenField hdnNoOfReplies = (HiddenField)e.Item.FindControl("hdnNoOfReplies");
                    HiddenField hdnIsClosed = (HiddenField)e.Item.FindControl("hdnIsClosed");
                    HiddenField hdnCloseRemark = (HiddenField)e.Item.FindControl("hdnCloseRemark");
                    HiddenField hdnTotalQueryCount = (HiddenField)e.Item.FindControl("hdnTotalQueryCount");
                    Label lblSubject = (Label)e.Item.FindControl("lblSubject");
                    CheckBox chkClose = (CheckBox)e.Item.FindControl("chkClose");
                    Literal ltrPostedDt = (Literal)e.Item.FindControl("ltrPostedDt");
                    Literal ltrPostedBy = (Literal)e.Item.FindControl("ltrPostedBy");
                    Literal lblQuery = (Literal)e.Item.FindControl("lblQuery");
                    Literal ltrPendingTime = (Literal)e.Item.FindControl("ltrPendingTime");
                    Literal ltrPriority = (Literal)e.Item.FindControl("ltrPriority");
                    Literal ltrRepliesNo = (Literal)e.Item.FindControl("ltrRepliesNo");
                    bool isRead = false;
                    if (hdnQueryText != null) {
                        hdnQueryText.Value = global::System.Text.RegularExpressions.Regex.Replace(hdnQueryText.Value, "<.*?>", string.Empty);
                    }
                    if (divQuery != null) {
                        divQuery.Attributes.Add("onmouseover", "this.style.cursor='pointer'");
                        divQuery.Attributes.Add("onclick", "giveReply('" + hdnHRQueryId.Value + "','" + hdnQueAttachFile.Value.Trim().Replace("'", "\\'") + "','reply')");
                    }
                    if (lnkDeleteQuery != null) {
                        lnkDeleteQuery.Attributes.Add("onmouseover", "this.style.cursor='pointer';this.style.color='#FF2F2F';this.style.textDecoration='underline'");
                        lnkDeleteQuery.Attributes.Add("onmouseout", "this.style.color='#FF2F2F'; this.style.textDecoration='none'");
                        lnkDeleteQuery.Attributes.Add("onclick", "giveReply('" + hdnHRQueryId.Value + "','" + hdnQueAttachFile.Value.Trim().Replace("'", "\\'") + "','delete')");
                    }
                    if (hdnIsClosed.Value == "1") {
                        chkClose.Enabled = false;
                    }
                    if (ltrPostedDt != null && ltrPostedBy != null) {
                        if (hdnQueryDate != null) {
                            ltrPostedDt.Text = "<span style='color:#959595; font-size:12px'>Posted <span style='color:#F45C1C'>"
                                + global::SpineCommon.GlobalFunctions.FormatDate(hdnQueryDate.Value, 6) + " "
                                + global::SpineCommon.GlobalFunctions.FormatDate(hdnQueryDate.Value, 106) + "</span>"
                                + (hdnIsClosed.Value == "1"
                                    ? " | Closed On <span style='color:#F45C1C'>" + global::SpineCommon.GlobalFunctions.FormatDate(hdnPendingDt.Value, 6)
                                        + "</span> <span style='color:#FFFFFF; padding: 2px; background-color:#7EA800'>"
                                        + CalculateTotalTime(hdnQueryDate.Value, hdnPendingDt.Value, Convert.ToInt32(global::Microsoft.VisualBasic.Conversion.Val(hdnNoOfReplies.Value ?? "")))
                                        + "</span>"
                                    : "")
                                + "</span>";
                        }
                        if (hdnEmpName != null) {
                            ltrPostedBy.Text = "<span style='color:#1D1D1D; font-size:12px'>" + Server.HtmlEncode(hdnEmpName.Value) + "</span></span>";
                        }
                    }
                    if (hdnPendingDt != null && ltrPendingTime != null && hdnQueryDate != null) {
                        if (hdnIsClosed.Value != "1") {
                            ltrPendingTime.Text = "<span style='color:#959595'>" + CalculatePendingTime(hdnIsClosed.Value == "1" ? hdnQueryDate.Value : hdnPendingDt.Value) + "</span>";
                        } else {
                            ltrPendingTime.Text = "";
                        }
                    }
                    if (lblQuery != null && hdnQueryText != null && hdnIsClosed != null) {
                        lblQuery.Text = "<span style='color:#7E7E7E; font-size:12px'>";
                        if (hdnIsClosed.Value == "1") {
                            if (hdnCloseRemark.Value.Length > 100) {
                                hdnCloseRemark.Value = hdnCloseRemark.Value.Substring(0, 100) + ".....";
                            }
                            lblQuery.Text = lblQuery.Text + Server.HtmlEncode(hdnCloseRemark.Value);
                        } else {
                            if (hdnQueryText.Value.Length > 100) {
                                hdnQueryText.Value = hdnQueryText.Value.Substring(0, 100) + ".....";
                            }
                            lblQuery.Text = lblQuery.Text + Server.HtmlEncode(Server.HtmlDecode(hdnQueryText.Value));
                        }
                        lblQuery.Text += "</span>";
                    }
                    if (hdnCallFrm.Value == "admin") {
                        lnkDeleteQuery.Visible = false;
                    } else {
                        if (hdnIsEditMode.Value == "0"
                            || global::Microsoft.VisualBasic.Conversion.Val(hdnNoOfReplies.Value ?? "") > 0d
                            || global::Microsoft.VisualBasic.Conversion.Val(hdnTotalQueryCount.Value ?? "") > 1d
                            || hdnIsClosed.Value == "1") {
                            lnkDeleteQuery.Visible = false;
                        }
                        chkClose.Visible = false;
                    }
                    if (hdnNoOfUnReadReplies != null) {
                        if (hdnNoOfUnReadReplies.Value == "0") {
                            isRead = true;
                        }
                    }
                    if (isRead) {
                        lblSubject.Font.Size = new FontUnit(12d, UnitType.Point);
                        lblSubject.ForeColor = global::System.Drawing.Color.FromName("#7C7C7C");
                        lblSubject.Text += " ";
                        divMQuery.Style.Add("background-color", "#EEEEEE");
                    } else {
                        lblSubject.Font.Bold = true;
                        lblSubject.Font.Size = new FontUnit(12d, UnitType.Point);
                        lblSubject.ForeColor = global::System.Drawing.Color.FromName("#535353");
                        lblSubject.Text += " ";
                        divMQuery.Style.Add("background-color", "#FBFBFB");
                    }
                    if (hdnQuePriority != null && ltrPriority != null && tdPriority != null) {
                        ltrPriority.Text = "<span style='font-size:2em; color:#FFFFFF'>";
                        if (hdnQuePriority.Value == "1") {
                            ltrPriority.Text += "VL";
                            tdPriority.Style.Add("background-color", "#99CC00");
                        } else if (hdnQuePriority.Value == "2") {
                            ltrPriority.Text += "L";
                            tdPriority.Style.Add("background-color", "#336600");
                        } else if (hdnQuePriority.Value == "3") {
                            ltrPriority.Text += "N";
                            tdPriority.Style.Add("background-color", "#006699");
                        } else if (hdnQuePriority.Value == "4") {
                            ltrPriority.Text += "H";
                            tdPriority.Style.Add("background-color", "#CC3300");
                        } else if (hdnQuePriority.Value == "5") {
                            ltrPriority.Text += "VH";
                            tdPriority.Style.Add("background-color", "#FF6600");
                        }
                        ltrPriority.Text = ltrPriority.Text
                            + "</span><br/><span style='font-size:1em;color:#FFFFFF'>" + hdnNoOfReplies.Value
                            + "</span><span style='font-size:.9em;color:#FFFFFF;white-space:nowrap'>"
                            + (global::Microsoft.VisualBasic.Conversion.Val(hdnNoOfReplies.Value) > 1d ? " rplys" : " rply")
                            + "</span>";
                    }
                    if (ltrRepliesNo != null) {
                        ltrRepliesNo.Text = "";
                    }
                    if (hdnQueAttachFile != null && imgAttachment != null) {
                        if (hdnQueAttachFile.Value.Trim() == "") {
                            imgAttachment.Visible = false;
                        }
                    }
                    if (imgEmpPhoto != null && hdnPhoto != null) {
                        if (hdnPhoto.Value.Trim() != "" && General.CheckFileExists(General.GetUserDataPath(EmpPhotoes_ImgPath, hdnPhoto.Value))) {
                            imgEmpPhoto.Attributes.Add("src", General.GetImagePath(EmpPhotoes_ImgPath, hdnPhoto.Value, "~/"));
                        } else {
                            imgEmpPhoto.Attributes.Add("src", General.GetImagePath(EmpPhotoes_ImgPath, "EmpPhoto.jpg", "~/"));
                        }
                    }
                }
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        
        protected void drpIsClosed_SelectedIndexChanged(object sender, EventArgs e) {
            CurrentPage = 0;
            fillGrid();
            btnCloseAllQuery.Visible = drpIsClosed.SelectedValue != "1";
        }
        
        protected void btnReply_Delete_Click(object sender, EventArgs e) {
            try {
                objEmpQuery = new global::BrasaRo.EmpQuery(Convert.ToString(Session["Provider"]));
                global::SpineWorkFlow.WorkFlowRules workFlowRules;
                if (hdnAction.Value == "delete") {
                    if (objEmpQuery.DeleteQuery(Convert.ToInt32(hdnSelectedHRQueryId.Value))) {
                        if (hdnSelectedQueAttachFile.Value.Trim() != "") {
                            if (!General.CheckFileExists_Delete(General.GetUserDataPath(QueryToHR_DocPath, hdnSelectedQueAttachFile.Value), ref strError)) {
                                Message.ShowError(this, strError, "Error");
                                return;
                            }
                        }
                        CurrentPage = 0;
                        fillGrid();
                    } else {
                        Message.ShowError_UP(this, "Please select a record.", "Error");
                    }
                } else if (hdnAction.Value == "reply") {
                    Session["NewQuery"] = "false";
                    Session["HRQueryId"] = "0";
                    trEmployeeName.Visible = true;
                    emptyFill();
                    objEmpQuery.UpdateFlag(Convert.ToInt32(hdnSelectedHRQueryId.Value), 0, General.GetCurrentEmp(), true);
                    objEmpQuery.FillHRReplys(SqlDataSource2, Convert.ToInt32(hdnSelectedHRQueryId.Value));
                    Accordion1.DataBind();
                    if (Accordion1.Panes.Count > 0) {
                        Accordion1.SelectedIndex = Accordion1.Panes.Count - 1;
                    }
                    objEmpQuery.CallFillHRQueryMast(Convert.ToInt32(hdnSelectedHRQueryId.Value));
                    dpQueHRCategory.Enabled = false;
                    dpQueHRSubCategory.Enabled = false;
                    lblDisHRQueryId.Text = Convert.ToString(objEmpQuery.HeadQueryId);
                    if (objEmpQuery.QueHRCategoryId != 0) {
                        dpQueHRCategory.SelectedValue = Convert.ToString(objEmpQuery.QueHRCategoryId);
                        ltrDispCategory.Text = "<span style='color:#959595'>Category <span style='color:#F45C1C'>" + Server.HtmlEncode(dpQueHRCategory.SelectedItem.Text) + "</span></span>";
                        dpQueHRCategory_SelectedIndexChanged(sender, e);
                    }
                    if (objEmpQuery.QueryHRSubCategoryId != 0) {
                        dpQueHRSubCategory.SelectedValue = Convert.ToString(objEmpQuery.QueryHRSubCategoryId);
                        ltrDispSubCategory.Text = " | <span style='color:#959595'>Sub Category <span style='color:#F45C1C'>" + Server.HtmlEncode(dpQueHRSubCategory.SelectedItem.Text) + "</span></span>";
                    }
                    ltrDispBranch.Text = " | <span style='color:#959595'>Branch <span style='color:#F45C1C'>" + Server.HtmlEncode(Convert.ToString(objEmpQuery.br_code)) + "</span></span>";
                    if (objEmpQuery.QuePriority != 0) {
                        drpPriority.SelectedValue = Convert.ToString(objEmpQuery.QuePriority);
                    }
                    lblDispQuerySub.Text = Server.HtmlEncode(objEmpQuery.QuerySub);
                    ltrDispQueryDesc.Text = objEmpQuery.QueryText;
                    txtSubject.Text = "Re : " + objEmpQuery.QuerySub;
                    ltrDispPosted.Text = "<span style='color:#959595'>Posted <span style='color:#F45C1C'>"
                        + global::SpineCommon.GlobalFunctions.FormatDate(objEmpQuery.QueryDate, 6) + " "
                        + global::SpineCommon.GlobalFunctions.FormatDate(objEmpQuery.QueryDate, 106)
                        + "</span> | By <span style='color:#F45C1C'>" + Server.HtmlEncode(objEmpQuery.EmpName) + "</span></span>";
                    if (objEmpQuery.QueAttachFile.Trim() != "") {
                        imgDispAttachment.Visible = true;
                    } else {
                        imgDispAttachment.Visible = false;
                    }
                    ltrDispPriority.Text = "<span style='font-size:2em; color:#FFFFFF'>";
                    if (objEmpQuery.QuePriority == 1) {
                        ltrDispPriority.Text += "VL";
                        tdDispPriority.Style.Add("background-color", "#99CC00");
                    } else if (objEmpQuery.QuePriority == 2) {
                        ltrDispPriority.Text += "L";
                        tdDispPriority.Style.Add("background-color", "#336600");
                    } else if (objEmpQuery.QuePriority == 3) {
                        ltrDispPriority.Text += "N";
                        tdDispPriority.Style.Add("background-color", "#006699");
                    } else if (objEmpQuery.QuePriority == 4) {
                        ltrDispPriority.Text += "H";
                        tdDispPriority.Style.Add("background-color", "#CC3300");
                    } else if (objEmpQuery.QuePriority == 5) {
                        ltrDispPriority.Text += "VH";
                        tdDispPriority.Style.Add("background-color", "#FF6600");
                    }
                    ltrDispPriority.Text += "</span>";
                    ltrDispAttachCaption.Text = "<span style='color:#959595'>Attachment : ";
                    if (objEmpQuery.QueAttachFile != "") {
                        SetDocLink(objEmpQuery.QueAttachFile, objEmpQuery.emp_t_code, lnkDispQueAttachFile);
                        lnkDispQueAttachFile.Visible = true;
                        ltrDispAttachCaption.Visible = true;
                    } else {
                        lnkDispQueAttachFile.Visible = false;
                        ltrDispAttachCaption.Visible = false;
                    }
                    pnlDispQueryDetails.Visible = true;
                    if (objEmpQuery.IsClosed == 1) {
                        pnlDispQueryClosed.Visible = true;
                        btnSave.Visible = false;
                        pnlQueryEntry.Visible = false;
                        pnlClose.Visible = false;
                        btnClear.Text = "Back";
                    } else {
                        ltrDispCloseRemark.Text = "";
                        pnlDispQueryClosed.Visible = false;
                        btnSave.Visible = true;
                        pnlQueryEntry.Visible = true;
                        if (hdnCallFrm.Value == "emp") {
                            pnlClose.Visible = false;
                        } else {
                            pnlClose.Visible = true;
                        }
                        btnClear.Text = "Cancel";
                    }
                    workFlowRules = new global::SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
                    if (hdnCallFrm.Value == "emp") {
                        ltrApplicationStatus.Text = workFlowRules.GetApplicationStatus(Convert.ToInt32(global::Microsoft.VisualBasic.Conversion.Val(hdnSelectedHRQueryId.Value ?? "")), Convert.ToInt32(global::SpineWorkFlow.WorkFlowRules.Modules.QueryHR), "emp");
                    } else {
                        ltrApplicationStatus.Text = workFlowRules.GetApplicationStatus(Convert.ToInt32(global::Microsoft.VisualBasic.Conversion.Val(hdnSelectedHRQueryId.Value ?? "")), Convert.ToInt32(global::SpineWorkFlow.WorkFlowRules.Modules.QueryHR), "hod");
                    }
                    MultiView1.ActiveViewIndex = 1;
                }
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        
        private void emptyFill() {
            try {
                if (dpQueHRCategory.Items.Count > 0) {
                    dpQueHRCategory.SelectedIndex = 0;
                }
                dpQueHRCategory_SelectedIndexChanged(null, null);
                txtSubject.Text = "";
                txtrQuery.Content = "";
                hdnUploadedFile.Value = "";
                ShowDocLink();
                if (drpClose.Items.Count > 0) {
                    drpClose.SelectedIndex = 0;
                }
                txtCloseRemark.Text = "";
                if (drpPriority.Items.Count > 0) {
                    drpPriority.SelectedValue = "3";
                }
            } catch (Exception) {
            }
        }
        
        protected void Accordion1_ItemDataBound(object sender, global::AjaxControlToolkit.AccordionItemEventArgs e) {
            try {
                if (e.ItemType == global::AjaxControlToolkit.AccordionItemType.Header) {
                    Literal ltrRPostedBy = (Literal)e.AccordionItem.FindControl("ltrRPostedBy");
                    Literal ltrRPostedDt = (Literal)e.AccordionItem.FindControl("ltrRPostedDt");
                    Literal ltrRPriority = (Literal)e.AccordionItem.FindControl("ltrRPriority");
                    HiddenField hdnRQueryDate = (HiddenField)e.AccordionItem.FindControl("hdnRQueryDate");
                    HiddenField hdnREmpTCode1 = (HiddenField)e.AccordionItem.FindControl("hdnRemp_t_code1");
                    HiddenField hdnREmpName = (HiddenField)e.AccordionItem.FindControl("hdnRemp_name");
                    HiddenField hdnRQueAttachFile1 = (HiddenField)e.AccordionItem.FindControl("hdnRQueAttachFile1");
                    HiddenField hdnRQuePriority = (HiddenField)e.AccordionItem.FindControl("hdnQuePriority");
                    HtmlControl imgRAttachment = (HtmlControl)e.AccordionItem.FindControl("imgRAttachment");
                    HtmlControl tdRPriority = (HtmlControl)e.AccordionItem.FindControl("tdRPriority");
                    if (ltrRPostedBy != null && ltrRPostedDt != null) {
                        if (hdnREmpName != null) {
                            ltrRPostedBy.Text = "<span style='font-weight:bold'>" + Server.HtmlEncode(hdnREmpName.Value) + " (" + Server.HtmlEncode(hdnREmpTCode1.Value) + ")</span>";
                        }
                        if (hdnRQueryDate != null) {
                            ltrRPostedDt.Text = ltrRPostedDt.Text
                                + "<span style='color:#828282'> On </span><span style='font-weight:bold'>"
                                + global::SpineCommon.GlobalFunctions.FormatDate(hdnRQueryDate.Value, 6) + " "
                                + global::SpineCommon.GlobalFunctions.FormatDate(hdnRQueryDate.Value, 106) + "</span>";
                        }
                    }
                    if (imgRAttachment != null && hdnRQueAttachFile1 != null) {
                        if (hdnRQueAttachFile1.Value.Trim() == "") {
                            imgRAttachment.Visible = false;
                        }
                    }
                    if (hdnRQuePriority != null && tdRPriority != null && ltrRPriority != null) {
                        ltrRPriority.Text = "<span style='font-size:2em; color:#FFFFFF'>";
                        if (hdnRQuePriority.Value == "1") {
                            ltrRPriority.Text += "VL";
                            tdRPriority.Style.Add("background-color", "#99CC00");
                        } else if (hdnRQuePriority.Value == "2") {
                            ltrRPriority.Text += "L";
                            tdRPriority.Style.Add("background-color", "#336600");
                        } else if (hdnRQuePriority.Value == "3") {
                            ltrRPriority.Text += "N";
                            tdRPriority.Style.Add("background-color", "#006699");
                        } else if (hdnRQuePriority.Value == "4") {
                            ltrRPriority.Text += "H";
                            tdRPriority.Style.Add("background-color", "#CC3300");
                        } else if (hdnRQuePriority.Value == "5") {
                            ltrRPriority.Text += "VH";
                            tdRPriority.Style.Add("background-color", "#FF6600");
                        }
                        ltrRPriority.Text += "</span>";
                    }
                } else if (e.ItemType == global::AjaxControlToolkit.AccordionItemType.Content) {
                    Literal ltrRQueHRCategoryName = (Literal)e.AccordionItem.FindControl("ltrRQueHRCategoryName");
                    Literal ltrRQueryHRSubCategoryName = (Literal)e.AccordionItem.FindControl("ltrRQueryHRSubCategoryName");
                    Literal ltrRAttachCaption = (Literal)e.AccordionItem.FindControl("ltrRAttachCaption");
                    HiddenField hdnREmpTCode = (HiddenField)e.AccordionItem.FindControl("hdnRemp_t_code");
                    HyperLink lnkRQueAttachFile = (HyperLink)e.AccordionItem.FindControl("lnkRQueAttachFile");
                    HiddenField hdnRQueHRCategoryName = (HiddenField)e.AccordionItem.FindControl("hdnRQueHRCategoryName");
                    HiddenField hdnRQueryHRSubCategoryName = (HiddenField)e.AccordionItem.FindControl("hdnRQueryHRSubCategoryName");
                    HiddenField hdnRQueAttachFile = (HiddenField)e.AccordionItem.FindControl("hdnRQueAttachFile");
                    HiddenField hdnRIsClosed = (HiddenField)e.AccordionItem.FindControl("hdnRIsClosed");
                    HiddenField hdnRCloseDt = (HiddenField)e.AccordionItem.FindControl("hdnRCloseDt");
                    HiddenField hdnRCloseRemark = (HiddenField)e.AccordionItem.FindControl("hdnRCloseRemark");
                    if (hdnRQueHRCategoryName != null) {
                        if (ltrRQueHRCategoryName != null) {
                            ltrRQueHRCategoryName.Text = "<span style='color:#959595'>Category : <span style='color:#515151'>" + Server.HtmlEncode(hdnRQueHRCategoryName.Value) + "</span></span>";
                        }
                    }
                    if (hdnRQueryHRSubCategoryName != null) {
                        if (ltrRQueryHRSubCategoryName != null) {
                            ltrRQueryHRSubCategoryName.Text = "<span style='color:#959595'>Sub Category : <span style='color:#515151'>" + Server.HtmlEncode(hdnRQueryHRSubCategoryName.Value) + "</span></span>";
                        }
                    }
                    if (hdnRQueAttachFile != null && hdnREmpTCode != null && lnkRQueAttachFile != null && ltrRAttachCaption != null) {
                        ltrRAttachCaption.Text = "<span style='color:#959595'>Attachment : ";
                        if (hdnRQueAttachFile.Value.Trim() != "") {
                            SetDocLink(hdnRQueAttachFile.Value, hdnREmpTCode.Value, lnkRQueAttachFile);
                        } else {
                            ltrRAttachCaption.Visible = false;
                            lnkRQueAttachFile.Visible = false;
                        }
                    }
                    if (hdnRIsClosed != null && hdnRCloseDt != null && hdnRCloseRemark != null) {
                        if (hdnRIsClosed.Value == "1") {
                            if (hdnRCloseDt.Value.Trim() != "") {
                                ltrDispCloseDt.Text = "<span style='color: #C12600'>Query Closed <span style='color:#959595'>On </span>" + global::SpineCommon.GlobalFunctions.FormatDate(hdnRCloseDt.Value, 6) + "</span>";
                            }
                            ltrDispCloseRemark.Text = hdnRCloseRemark.Value.Trim() == "" ? "N.A" : Server.HtmlEncode(hdnRCloseRemark.Value.Trim());
                        }
                    }
                }
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        
        private string CalculatePendingTime(string dt) {
            string result = "";
            try {
                DateTime postedOn;
                if (dt != "") {
                    if (DateTime.TryParse(dt, out postedOn)) {
                        TimeSpan elapsed = DateTime.Now - postedOn;
                        if (elapsed.Days == 0) {
                            if (elapsed.TotalMinutes < 60d) {
                                if (elapsed.Minutes == 0) {
                                    result = " Just now";
                                } else {
                                    result = Convert.ToString(elapsed.Minutes) + (elapsed.Minutes == 1 ? " min ago" : " mins ago");
                                }
                            } else {
                                result = Convert.ToString(elapsed.Hours) + (elapsed.Hours == 1 ? " hr ago" : " hrs ago");
                            }
                        } else if (elapsed.Days < 365) {
                            result = Convert.ToString(elapsed.Days) + (elapsed.Days == 1 ? " day ago" : " days ago");
                        } else {
                            int years = DateTime.Now.Year - postedOn.Year;
                            result = years + (years == 1 ? " year ago" : " years ago");
                        }
                    }
                }
                return result;
            } catch (Exception) {
                return "";
            }
        }
        
        private string CalculateTotalTime(string frmdt, string todt, int NoOfReplies) {
            string result = "";
            try {
                DateTime fromDate;
                DateTime toDate;
                if (frmdt != "" && todt != "") {
                    if (DateTime.TryParse(frmdt, out fromDate) && DateTime.TryParse(todt, out toDate)) {
                        TimeSpan span = toDate - fromDate;
                        if (span.Days == 0) {
                            if (span.TotalMinutes < 60d) {
                                if (span.Minutes == 0) {
                                    if (NoOfReplies == 0) {
                                        result = " Closed";
                                    } else {
                                        result = " Just now";
                                    }
                                } else {
                                    result = Convert.ToString(span.Minutes) + (span.Minutes == 1 ? " min" : " mins");
                                }
                            } else {
                                result = Convert.ToString(span.Hours) + (span.Hours == 1 ? " hr" : " hrs");
                            }
                        } else if (span.Days < 365) {
                            result = Convert.ToString(span.Days) + (span.Days == 1 ? " day" : " days");
                        } else {
                            int years = toDate.Year - fromDate.Year;
                            result = years + (years == 1 ? " year" : " years");
                        }
                    }
                }
                if (result != " Closed") {
                    result = "Within " + result;
                }
                return result;
            } catch (Exception) {
                return "";
            }
        }
        
        protected void btnRefresh_Click(object sender, EventArgs e) {
            CurrentPage = 0;
            fillGrid();
            btnFilterData.Text = "Filter Data";
            MultiView2.ActiveViewIndex = -1;
            lblPendingCount.Visible = true;
            trIsClosed.Visible = true;
            Repeater1.Visible = true;
            btnCloseAllQuery.Visible = drpIsClosed.SelectedValue != "1";
        }
        
        protected void btnReset_Click(object sender, EventArgs e) {
            dpfltrQueHRCategory.SelectedValue = "";
            dpfltrQueHRSubCategory.SelectedValue = "";
            drpfltrIsClosed.SelectedValue = "";
            HdnCompany.Value = "";
            HdnGrade.Value = "";
            HdnBranch.Value = "";
            HdnDept.Value = "";
            HdnDivision.Value = "";
            HdnUnit.Value = "";
            HdnCategory.Value = "";
            HdnGroup.Value = "";
            HdnEmp.Value = "";
            hdnFilterCond.Value = "";
            hdnEmpStatus.Value = "1";
            txtfltrToDate.Text = global::SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
            txtfltrFromDate.Text = global::SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date.AddDays(-30d), 6);
            txtCompanyName.Text = string.Empty;
            lGrade.Text = string.Empty;
            lBranch.Text = string.Empty;
            lDept.Text = string.Empty;
            lDivision.Text = string.Empty;
            lUnit.Text = string.Empty;
            lCategory.Text = string.Empty;
            lGroup.Text = string.Empty;
            rdoEmp.SelectedValue = "1";
            lEmp.Text = string.Empty;
            fillGrid();
        }
        
        protected void btnYes_Click(object sender, EventArgs e) {
            try {
                bool anySelected = false;
                string closeRemark = txtCloseQueryRemark.Text.Trim();
                objEmpQuery = new global::BrasaRo.EmpQuery(Convert.ToString(Session["Provider"]));
                for (int index = 0; index < Repeater1.Items.Count; index++) {
                    CheckBox chkClose = (CheckBox)Repeater1.Items[index].FindControl("chkClose");
                    if (chkClose != null && chkClose.Checked) {
                        anySelected = true;
                        HiddenField hdnHRQueryId = (HiddenField)Repeater1.Items[index].FindControl("hdnHRQueryId");
                        HiddenField hdnQuePriority = (HiddenField)Repeater1.Items[index].FindControl("hdnQuePriority");
                        HiddenField hdnQueHRCategoryId = (HiddenField)Repeater1.Items[index].FindControl("hdnQueHRCategoryId");
                        HiddenField hdnQueryHRSubCategoryId = (HiddenField)Repeater1.Items[index].FindControl("hdnQueryHRSubCategoryId");
                        objEmpQuery.UpdateFlag(Convert.ToInt32(hdnHRQueryId.Value), 0, General.GetCurrentEmp(), true);
                        objEmpQuery.Emp_Code = General.GetCurrentEmp();
                        objEmpQuery.HRQueryId = 0;
                        objEmpQuery.QueHRCategoryId = Convert.ToInt32(hdnQueHRCategoryId.Value);
                        objEmpQuery.HeadQueryId = Convert.ToInt32(hdnHRQueryId.Value);
                        objEmpQuery.QueryDate = General.getDateTimeNow();
                        objEmpQuery.QueryText = "Auto Closed";
                        objEmpQuery.IsEditMode = 1;
                        objEmpQuery.QuerySub = "Re : Auto Closed";
                        objEmpQuery.QuePriority = Convert.ToByte(hdnQuePriority.Value);
                        objEmpQuery.QueAttachFile = null;
                        objEmpQuery.IsClosed = 1;
                        objEmpQuery.CloseRemark = closeRemark;
                        objEmpQuery.CloseDt = General.getDateTimeNow();
                        objEmpQuery.QueryHRSubCategoryId = Convert.ToInt32(hdnQueryHRSubCategoryId.Value);
                        if (objEmpQuery.SaveQuery(objEmpQuery.HRQueryId, false)) {
                            txtCloseQueryRemark.Text = "";
                            objEmpQuery.UpdateFlagClosed(Convert.ToInt32(objEmpQuery.HeadQueryId));
                        } else {
                            txtCloseQueryRemark.Text = "";
                            global::SpineCommon.GlobalFunctions.gException = objEmpQuery.ex;
                            Response.Redirect("ErrorPage.aspx", true);
                        }
                    }
                }
                if (!anySelected) {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                } else {
                    CurrentPage = 0;
                    fillGrid();
                }
            } catch (Exception ex) {
                global::SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
        
        protected void btnCloseAllQuery_Click(object sender, EventArgs e) {
            ModalPopupExtender1.Show();
        }
        
        protected void lnkFirst_Click(object sender, EventArgs e) {
            CurrentPage = 0;
            fillGrid();
        }
        
        protected void lnkLast_Click(object sender, EventArgs e) {
            CurrentPage = Convert.ToInt32(global::Microsoft.VisualBasic.Conversion.Val(this.ViewState["totpage"]) - 1d);
            fillGrid();
        }
        
        protected void lnkPrevious_Click(object sender, EventArgs e) {
            CurrentPage -= 1;
            fillGrid();
        }
        
        protected void lnkNext_Click(object sender, EventArgs e) {
            CurrentPage += 1;
            fillGrid();
        }
        
        protected void RepeaterPaging_ItemDataBound(object sender, DataListItemEventArgs e) {
            LinkButton pagingButton = (LinkButton)e.Item.FindControl("Pagingbtn");
            if (pagingButton.CommandArgument.ToString() == CurrentPage.ToString()) {
                pagingButton.Enabled = false;
                pagingButton.CssClass = "QHRpage active";
            }
        }
        
        protected void RepeaterPaging_ItemCommand(object source, DataListCommandEventArgs e) {
            if (e.CommandName.Equals("newpage")) {
                CurrentPage = Convert.ToInt32(global::Microsoft.VisualBasic.Conversion.Val(string.Concat(e.CommandArgument)));
                fillGrid();
            }
        }
        
        protected void drpClose_SelectedIndexChanged(object sender, EventArgs e) {
            lblCloseRmk.Text = "Close remark";
            if (drpClose.SelectedValue == "1") {
                lblCloseRmk.Text = "Close remark *";
            }
        }
        
        protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e) {
            hdnEmpStatus.Value = rdoEmp.SelectedValue;
            global::SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
            hdnFilterCond.Value = GetFilterCondition();
        }
        
        private string GetFilterCondition() {
            sb = new StringBuilder();
            if (txtCompanyName.Text != string.Empty) {
                string[] companyParts = txtCompanyName.Text.Split('-');
                sb.Append(" and empinfo.CompId =" + BuiltNumericString(companyParts[companyParts.Length - 1]));
            }
            if (lGrade.Text != "") {
                sb.Append(" and empinfo.gr_code in (");
                sb.Append(BuiltSqlString(lGrade.Text));
                sb.Append(")");
            }
            if (lBranch.Text != "") {
                sb.Append(" and empinfo.br_code in (");
                sb.Append(BuiltSqlString(lBranch.Text));
                sb.Append(")");
            }
            if (lDept.Text != "") {
                sb.Append(" and empinfo.dept in (");
                sb.Append(BuiltSqlString(lDept.Text));
                sb.Append(")");
            }
            if (lDivision.Text != "") {
                sb.Append(" and empinfo.divisionid in (");
                sb.Append(BuiltNumericString(lDivision.Text));
                sb.Append(")");
            }
            if (lGroup.Text != "") {
                sb.Append(" and empinfo.Groupid in (");
                sb.Append(BuiltNumericString(lGroup.Text));
                sb.Append(")");
            }
            if (lCategory.Text != "") {
                sb.Append(" and empinfo.Categoryid in (");
                sb.Append(BuiltNumericString(lCategory.Text));
                sb.Append(")");
            }
            if (lUnit.Text != "") {
                sb.Append(" and empinfo.Unitid in (");
                sb.Append(BuiltNumericString(lUnit.Text));
                sb.Append(")");
            }
            if (lEmp.Text != "") {
                sb.Append(" and empinfo.emp_code in (");
                sb.Append(BuiltNumericString(lEmp.Text));
                sb.Append(")");
            }
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null) {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
            return sb.ToString();
        }
        
        protected void HdnGrade_ValueChanged(object sender, EventArgs e) {
            lGrade.Text = HdnGrade.Value;
            if (lGrade.Text != "") {
                lEmp.Text = "";
                if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",") {
                    lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                    if (lGrade.Text == "") {
                        return;
                    }
                }
                if (lGrade.Text.Substring(0, 1) == ",") {
                    lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        
        protected void HdnBranch_ValueChanged(object sender, EventArgs e) {
            lBranch.Text = HdnBranch.Value;
            if (lBranch.Text != "") {
                lEmp.Text = "";
                if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",") {
                    lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                    if (lBranch.Text == "") {
                        return;
                    }
                }
                if (lBranch.Text.Substring(0, 1) == ",") {
                    lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
        }
        
        protected void HdnDept_ValueChanged(object sender, EventArgs e) {
            lDept.Text = HdnDept.Value;
            if (lDept.Text != "") {
                lEmp.Text = "";
                if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",") {
                    lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                    if (lDept.Text == "") {
                        return;
                    }
                }
                if (lDept.Text.Substring(0, 1) == ",") {
                    lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
        }
        
        protected void HdnDivision_ValueChanged(object sender, EventArgs e) {
            lDivision.Text = HdnDivision.Value;
            if (lDivision.Text != "") {
                lEmp.Text = "";
                if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",") {
                    lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                    if (lDivision.Text == "") {
                        return;
                    }
                }
                if (lDivision.Text.Substring(0, 1) == ",") {
                    lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
        }
        
        protected void HdnUnit_ValueChanged(object sender, EventArgs e) {
            lUnit.Text = HdnUnit.Value;
            if (lUnit.Text != "") {
                lEmp.Text = "";
                if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",") {
                    lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                    if (lUnit.Text == "") {
                        return;
                    }
                }
                if (lUnit.Text.Substring(0, 1) == ",") {
                    lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
        }
        
        protected void HdnCategory_ValueChanged(object sender, EventArgs e) {
            lCategory.Text = HdnCategory.Value;
            if (lCategory.Text != "") {
                lEmp.Text = "";
                if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",") {
                    lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                    if (lCategory.Text == "") {
                        return;
                    }
                }
                if (lCategory.Text.Substring(0, 1) == ",") {
                    lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
        }
        
        protected void HdnGroup_ValueChanged(object sender, EventArgs e) {
            lGroup.Text = HdnGroup.Value;
            if (lGroup.Text != "") {
                lEmp.Text = "";
                if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",") {
                    lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                    if (lGroup.Text == "") {
                        return;
                    }
                }
                if (lGroup.Text.Substring(0, 1) == ",") {
                    lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
                }
                hdnFilterCond.Value = GetFilterCondition();
            }
        }
        
        protected void HdnEmp_ValueChanged(object sender, EventArgs e) {
            global::SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
            lEmp.Text = HdnEmp.Value;
            if (lEmp.Text != "") {
                if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",") {
                    lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                    if (lEmp.Text == "") {
                        return;
                    }
                }
                if (lEmp.Text.Substring(0, 1) == ",") {
                    lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
                }
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        
        protected void HdnCompany_ValueChanged(object sender, EventArgs e) {
            txtCompanyName.Text = HdnCompany.Value;
            if (txtCompanyName.Text != string.Empty) {
                lEmp.Text = "";
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        
        private string BuiltSqlString(string mStr) {
            string result = "";
            string[] items = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in items) {
                result = result + "'" + item.Replace("'", "''") + "',";
            }
            if (result != "") {
                if (result.Substring(result.Length - 1, 1) == ",") {
                    result = result.Substring(0, result.Length - 1);
                }
            }
            return result;
        }
        
        private string BuiltNumericString(string mStr) {
            global::System.Collections.Generic.List<string> values = new global::System.Collections.Generic.List<string>();
            foreach (string item in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) {
                long number;
                if (long.TryParse(item.Trim(), out number)) {
                    values.Add(number.ToString());
                }
            }
            return string.Join(",", values);
        }
        
        protected void btnClose_Click(object sender, EventArgs e) {
            fillGrid();
        }
    }
}

#pragma warning restore 1591
