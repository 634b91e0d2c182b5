// Control fields of MISHR_ConfirmationSettings, declared from the runat="server" ids of its markup (ConfirmationSettings.aspx).
public partial class MISHR_ConfirmationSettings {
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.CheckBoxList CheckBoxList1;
    protected global::System.Web.UI.WebControls.CheckBox chkSendMailToAllMngrOnConfimation;
    protected global::System.Web.UI.WebControls.Button btnSave;
}
