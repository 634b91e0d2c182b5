/*
 * Declares the controls of a web page class that requires session state, each as a protected
 * virtual property. Most are auto-properties that just store and return whatever control is
 * assigned to them. Three of them, cboStatus, txtPL and txtSL, keep their control in a private
 * field instead. Each time one of those is assigned, its setter moves the page's change handler
 * from the old control to the new one, so the handler follows whichever control the property
 * holds. Implementing IRequiresSessionState gives the page read-write session state during each
 * request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using HR;
using Common;
using Leave;
using System.Security.Cryptography;

public partial class ApproveLeave : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Backing fields for the three event-wiring properties below; assign through the properties,
    /// since setting a field directly would bypass the handler subscription.
    /// </summary>
    private DropDownList _cboStatus;
    private TextBox _txtPL;
    private TextBox _txtSL;

    /// <summary>
    /// Auto-properties like this one have no logic and attach no handlers.
    /// </summary>
    protected virtual Label Label44 { get; set; }
    protected virtual Label lblLeaveType1 { get; set; }
    protected virtual HtmlTableRow trLeaveType1 { get; set; }
    protected virtual Label Label13 { get; set; }
    protected virtual Label lblType1 { get; set; }
    protected virtual Label lblType2 { get; set; }
    protected virtual Label Label18 { get; set; }
    protected virtual Label lblDays { get; set; }
    protected virtual Label lblCOAdjDate { get; set; }
    protected virtual Label lblAdjDate { get; set; }
    protected virtual Label lblReqAs { get; set; }
    protected virtual DropDownList cboLeaveType { get; set; }
    protected virtual Label lblCoPlusdesc { get; set; }
    protected virtual Label Label11 { get; set; }
    protected virtual Label lblRemark { get; set; }
    protected virtual Label lblcategoryID { get; set; }
    protected virtual Label lblLeaveCategory { get; set; }
    protected virtual DropDownList drpLeaveReason { get; set; }
    protected virtual Panel pnlLeaveReason { get; set; }
    protected virtual SqlDataSource SqlDataSource3 { get; set; }
    protected virtual HiddenField hdnLeaveReasonId { get; set; }
    protected virtual HtmlTableRow trLeaveCategory { get; set; }
    protected virtual Label lblAppDocs { get; set; }
    protected virtual HyperLink lnkLeaveDoc { get; set; }
    protected virtual Label Label24 { get; set; }
    protected virtual Label lblTotalHrs { get; set; }
    protected virtual Label Label25 { get; set; }
    protected virtual Label lblUserType1 { get; set; }
    protected virtual HtmlTableCell tdTotHrsDAType { get; set; }
    protected virtual Label lblSubAttenHead { get; set; }
    protected virtual Label lblSubAttenName { get; set; }
    protected virtual Label Label30 { get; set; }
    protected virtual Label lblLastWrkDate { get; set; }
    protected virtual HtmlTableRow trLastWorking { get; set; }
    protected virtual Label Label40 { get; set; }
    protected virtual Label lblResumptionDate { get; set; }
    protected virtual HtmlTableRow trResumption { get; set; }
    protected virtual Label Label20 { get; set; }

    /// <summary>
    /// The setter binds SelectedIndexChanged to cboStatus_SelectedIndexChanged, so assigning a
    /// control here is enough to get its selection changes handled.
    /// </summary>
    protected virtual DropDownList cboStatus
    {
        get { return _cboStatus; }
        set
        {
            // A new delegate instance still removes the earlier subscription, because delegates
            // compare equal when they share the same method and target object.
            EventHandler handler = new EventHandler(cboStatus_SelectedIndexChanged);
            // Detaching first stops a replaced dropdown from still calling into this page; the
            // null check turns the first assignment, when the field is still empty, into a plain
            // attach.
            if (_cboStatus != null) _cboStatus.SelectedIndexChanged -= handler;
            _cboStatus = value;
            // Assigning null leaves nothing subscribed. Assigning the same control twice detaches
            // and then reattaches it, so the handler is never registered twice.
            if (_cboStatus != null) _cboStatus.SelectedIndexChanged += handler;
        }
    }

    protected virtual LinkButton LinkButton1 { get; set; }
    protected virtual Button hiddenTargetControlForModalPopup { get; set; }
    /// <summary>
    /// Its type comes from the AjaxControlToolkit library, so the page cannot compile without that
    /// assembly referenced.
    /// </summary>
    protected virtual AjaxControlToolkit.ModalPopupExtender LinkButton1_ModalPopupExtender { get; set; }
    protected virtual Label lblReasonApr { get; set; }
    protected virtual TextBox txtFeedback { get; set; }
    protected virtual Label lblLeaveSandGrace { get; set; }
    protected virtual Panel Panel2 { get; set; }
    protected virtual Label Label1 { get; set; }
    protected virtual Label Label2 { get; set; }
    protected virtual Label Label17 { get; set; }
    protected virtual Label Label3 { get; set; }
    protected virtual Label Label8 { get; set; }
    protected virtual Label Label42 { get; set; }
    protected virtual Label lPL { get; set; }
    protected virtual Label lblPLDesc { get; set; }
    protected virtual CompareValidator CompareValidator1 { get; set; }
    protected virtual RequiredFieldValidator RequiredFieldValidator1 { get; set; }
    protected virtual Label lblOpPL { get; set; }
    protected virtual Label lblEnch_AdjPL { get; set; }

    /// <summary>
    /// Same detach-then-attach pattern as cboStatus, here wiring TextChanged to txtPL_TextChanged.
    /// </summary>
    protected virtual TextBox txtPL
    {
        get { return _txtPL; }
        set
        {
            EventHandler handler = new EventHandler(txtPL_TextChanged);
            if (_txtPL != null) _txtPL.TextChanged -= handler;
            _txtPL = value;
            // TextChanged is raised on the postback after the text changes, so the handler runs
            // during that later request, not as the user types.
            if (_txtPL != null) _txtPL.TextChanged += handler;
        }
    }

    protected virtual Label lblClPL { get; set; }
    protected virtual Label lblVirtualCLPL { get; set; }
    protected virtual HtmlTableRow pl_row { get; set; }
    protected virtual Label lSL { get; set; }
    protected virtual Label lblSLDesc { get; set; }
    protected virtual CompareValidator CompareValidator2 { get; set; }
    protected virtual RequiredFieldValidator RequiredFieldValidator2 { get; set; }
    protected virtual Label lblOpSL { get; set; }
    protected virtual Label lblEnch_AdjSL { get; set; }

    /// <summary>
    /// Same pattern again, wiring TextChanged to txtSL_TextChanged.
    /// </summary>
    protected virtual TextBox txtSL
    {
        get { return _txtSL; }
        set
        {
            EventHandler handler = new EventHandler(txtSL_TextChanged);
            if (_txtSL != null) _txtSL.TextChanged -= handler;
            _txtSL = value;
            if (_txtSL != null) _txtSL.TextChanged += handler;
        }
    }

    /// <summary>
    /// Like every declaration from here to the end, a plain auto-property with no event wiring of
    /// its own.
    /// </summary>
    protected virtual Label lblClSL { get; set; }
    protected virtual Label lblVirtualCLSL { get; set; }
    protected virtual HtmlTableRow sl_row { get; set; }
    protected virtual Label lCL { get; set; }
    protected virtual Label lblCLDesc { get; set; }
    protected virtual CompareValidator CompareValidator3 { get; set; }
    protected virtual RequiredFieldValidator RequiredFieldValidator3 { get; set; }
    protected virtual Label lblOpCL { get; set; }
    protected virtual Label lblEnch_AdjCL { get; set; }
}
