// Control fields of ADM_PublishForEmp, declared from its generated page class's __BuildControl* methods (App_Web_publishforemp.aspx.cdcab7d2.cs); no designer ships (s4p4).
public partial class ADM_PublishForEmp {
    /// <summary>
    /// ScriptManager1 has to be on the page for UpdatePanel1 to do partial postbacks, because
    /// ASP.NET requires one ScriptManager per page that holds an UpdatePanel.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblMonth;
    protected global::System.Web.UI.WebControls.DropDownList cboMonth;
    /// <summary>
    /// ChkIsPublis and ChkIsUnpublish are separate RadioButton fields, so each is read on its own.
    /// Whether checking one clears the other depends on a shared GroupName in the markup, not on
    /// these fields.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButton ChkIsPublis;
    protected global::System.Web.UI.WebControls.RadioButton ChkIsUnpublish;
    /// <summary>
    /// This field is typed as the generated ASP class of the user control, not its code-behind
    /// base, so this partial class compiles only where that generated type exists.
    /// </summary>
    protected global::ASP.usercontrols_pay99masterfilter_ascx Pay99MasterFilter1;
    protected global::System.Web.UI.WebControls.Label lblMsg0;
    protected global::System.Web.UI.WebControls.Button btnshowList;
    protected global::System.Web.UI.WebControls.Button btnClear;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.View View1;
    protected global::System.Web.UI.WebControls.Label lblErr;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblRecords;
    protected global::System.Web.UI.WebControls.Label lblEmpName;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::System.Web.UI.WebControls.View View2;
    /// <summary>
    /// MultiView1 shows at most one of its child views at a time.
    /// </summary>
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
