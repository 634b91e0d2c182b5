public partial class Expense_BIK_ItemTrans {
    
    /// <summary>
    /// ScriptManager1 control.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// lblHeading control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblHeading;
    
    /// <summary>
    /// lblMsg control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblMsg;
    
    /// <summary>
    /// lblErrMsg control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    
    /// <summary>
    /// Menu1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Menu Menu1;
    
    /// <summary>
    /// btnImport control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnImport;
    
    /// <summary>
    /// lbl1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl1;
    
    /// <summary>
    /// cboFields control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList cboFields;
    
    /// <summary>
    /// Label3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label3;
    
    /// <summary>
    /// txtSearch control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    
    /// <summary>
    /// ImageButton1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    
    /// <summary>
    /// Label4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label4;
    
    /// <summary>
    /// MultiView2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.MultiView MultiView2;
    
    /// <summary>
    /// GridView1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.GridView GridView1;
    
    /// <summary>
    /// SqlDataSource1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    
    /// <summary>
    /// ListView control.
    /// </summary>
    protected global::System.Web.UI.WebControls.View ListView;
    
    /// <summary>
    /// Label2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label2;
    
    /// <summary>
    /// lEmpName control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox lEmpName;
    
    /// <summary>
    /// Img1 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlImage Img1;
    
    /// <summary>
    /// txtDate control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtDate;
    
    /// <summary>
    /// imagebtn1 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlInputImage imagebtn1;
    
    /// <summary>
    /// txtDate_CalendarExtender control.
    /// </summary>
    protected global::AjaxControlToolkit.CalendarExtender txtDate_CalendarExtender;
    
    /// <summary>
    /// trDate control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trDate;
    
    /// <summary>
    /// litIsLate control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal litIsLate;
    
    /// <summary>
    /// trLit control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trLit;
    
    /// <summary>
    /// ddlItem control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlItem;
    
    /// <summary>
    /// trItem control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trItem;
    
    /// <summary>
    /// txtQty control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtQty;
    
    /// <summary>
    /// trQuantity control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trQuantity;
    
    /// <summary>
    /// lblRateCaption control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblRateCaption;
    
    /// <summary>
    /// lblItemRate control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblItemRate;
    
    /// <summary>
    /// trRate control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trRate;
    
    /// <summary>
    /// lblIncentive control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblIncentive;
    
    /// <summary>
    /// trIncentive control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trIncentive;
    
    /// <summary>
    /// txtRemark control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtRemark;
    
    /// <summary>
    /// trRemark control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trRemark;
    
    /// <summary>
    /// rdbAddOption control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rdbAddOption;
    
    /// <summary>
    /// trSaveOptions control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trSaveOptions;
    
    /// <summary>
    /// btnSave control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnSave;
    
    /// <summary>
    /// btnReset control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnReset;
    
    /// <summary>
    /// btnCancel control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnCancel;
    
    /// <summary>
    /// trSave control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trSave;
    
    /// <summary>
    /// EditView control.
    /// </summary>
    protected global::System.Web.UI.WebControls.View EditView;
    
    /// <summary>
    /// MultiView1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    
    /// <summary>
    /// hdnTransId control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnTransId;
    
    /// <summary>
    /// hdnCallFrom control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrom;
    
    /// <summary>
    /// HdnEmp control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    
    /// <summary>
    /// hdnEmpCode control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpCode;
    
    /// <summary>
    /// txtHFld control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    
    /// <summary>
    /// hdnIsLate control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnIsLate;
    
    /// <summary>
    /// hdnPastDaysCount control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnPastDaysCount;
    
    /// <summary>
    /// UpdatePanel1 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
