/// <remarks/>
public partial class ShortLeave_ShrtLvStdSettings {
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Label lblHeader;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Label lblMsg;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Label Label22;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.DropDownList drpSettingType;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.View View1;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkEmailToManagerShortLeave;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkEmailToEmpShortLeave;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkSMSToManagerShortLeave;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkSMSToEmpShortLeave;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkShortLeaveEmailApprove;

    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkRevokeEmailToManagerShortLeave;

    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkEmailSameStgApprShortLeave;

    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkRemarkMandatory;

    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox ChkLate_EarlyComingManualPunch;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Button btnSave;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.View View2;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Label lblAttendancegroup;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.TextBox lblAttenGroup;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Panel PnlGroupwiseSettings;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkAllowLateComing;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkAllowEarlyGoing;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkAllowBreakBtwnWrkHrs;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkAllowTodayDt;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkAllowPastdt;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Label lblAllowPastdtdays;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.TextBox txtAllowPastdtDays;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkAllowFuturedt;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Label lblAllowFuturedtDays;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.TextBox txtAllowFuturedtDays;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBoxList chkNotAllowedDays;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.CheckBox chkNotAllowedBtwnDays;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Label lblNotAllowedBtwnDaysFrmDay;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.DropDownList drpNotAllowedBtwnDaysFrmDay;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Label lblNotAllowedBtwnDaysToDay;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.DropDownList drpNotAllowedBtwnDaysToDay;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.TextBox txtInstLimitDaily;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.TextBox txtInstLimitMonthly;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.TextBox txtInstLimitYearly;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.TextBox txtMinLimitDaily;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.TextBox txtMinLimitMonthly;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.TextBox txtMinLimitYearly;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Label lblLimitMnthPattern;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.DropDownList drpLimitMnthPattern;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Label lblLimitYrPattern;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.DropDownList drpLimitYrPattern;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Label lblMsgBtm;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Label lblErrMsgBtm;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.Button btnSaveAttenGroupSettings;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.HiddenField hdnSrNo;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.HiddenField hdnAttenGroup_ID;
    
    /// <remarks/>
    protected global::System.Web.UI.WebControls.HiddenField hdnAttenGroupName;
}
