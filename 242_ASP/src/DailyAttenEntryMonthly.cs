#pragma warning disable 1591

public partial class DailyAttenEntryMonthly : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Backing store for btnPopClose. Write it only through the property: assigning the field
    /// directly would skip moving the Click handler, and the new button would never reach
    /// btnPopClose_Click.
    /// </summary>
    private global::System.Web.UI.WebControls.LinkButton _btnPopClose;
    
    /// <summary>
    /// Backing store for GridView2. Its setter keeps two handlers, DataBound and RowDataBound,
    /// attached to whichever grid is held here.
    /// </summary>
    private global::System.Web.UI.WebControls.GridView _GridView2;
    
    /// <summary>
    /// Backing store for GridView3, which carries the same two data-binding handlers as GridView2.
    /// Like every backing field here, bypassing the property leaves the handlers on the old
    /// instance.
    /// </summary>
    private global::System.Web.UI.WebControls.GridView _GridView3;
    
    /// <summary>
    /// Backing store for GridView4, again with DataBound and RowDataBound handlers that the
    /// property setter moves as a pair.
    /// </summary>
    private global::System.Web.UI.WebControls.GridView _GridView4;
    
    /// <summary>
    /// Backing store for GridView1. It is the only grid whose setter also wires
    /// SelectedIndexChanged, so reassignment moves three handlers instead of two.
    /// </summary>
    private global::System.Web.UI.WebControls.GridView _GridView1;
    
    /// <summary>
    /// Backing store for btnSave, whose Click handler is moved by the property setter.
    /// </summary>
    private global::System.Web.UI.WebControls.Button _btnSave;
    
    /// <summary>
    /// Backing store for btnCancel, whose Click handler is moved by the property setter.
    /// </summary>
    private global::System.Web.UI.WebControls.Button _btnCancel;
    
    /// <summary>
    /// Backing store for btnDayLock, whose Click handler is moved by the property setter.
    /// </summary>
    private global::System.Web.UI.WebControls.Button _btnDayLock;
    
    /// <summary>
    /// Backing store for chkChart, the one non-grid, non-button control here with a handled event,
    /// CheckedChanged.
    /// </summary>
    private global::System.Web.UI.WebControls.CheckBox _chkChart;
    
    /// <summary>
    /// hdnFilterHide control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnFilterHide { get; set; }
    
    /// <summary>
    /// hdnMaximumTemp control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnMaximumTemp { get; set; }
    
    /// <summary>
    /// hdnCaptureTemp control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnCaptureTemp { get; set; }
    
    /// <summary>
    /// lblCutOffTiming control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblCutOffTiming { get; set; }
    
    /// <summary>
    /// btnPopClose control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.LinkButton btnPopClose {
        // Returns the stored instance and never touches subscriptions. Because the property is
        // virtual, an override that skips the base setter would also skip the handler wiring
        // below.
        get { return _btnPopClose; }
        set {
            // A new delegate is built on every set. Delegates over the same method and target
            // compare equal, so the -= below still removes a handler that an earlier set added.
            global::System.EventHandler clickHandler = new global::System.EventHandler(btnPopClose_Click);
            // Detaching before storing keeps one subscription per button. For example, assigning
            // the same button twice runs -= then += on that instance, which leaves one Click
            // handler, not two.
            if (_btnPopClose != null) _btnPopClose.Click -= clickHandler;
            // The old reference is replaced only after its handler is gone, so a discarded button
            // can no longer raise btnPopClose_Click on this page.
            _btnPopClose = value;
            // Attaches only to a non-null control. Assigning null leaves the old button
            // unsubscribed and the getter returning null.
            if (_btnPopClose != null) _btnPopClose.Click += clickHandler;
        }
    }
    
    /// <summary>
    /// PopUpErrLbl control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label PopUpErrLbl { get; set; }
    
    /// <summary>
    /// TdPopErr control.
    /// </summary>
    protected virtual global::System.Web.UI.HtmlControls.HtmlGenericControl TdPopErr { get; set; }
    
    /// <summary>
    /// GridView2 control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.GridView GridView2 {
        // Returns the current grid unchanged.
        get { return _GridView2; }
        set {
            // DataBound fires once after the grid finishes binding its data source, while
            // RowDataBound fires once for each row as it is bound. A handler for the latter can
            // therefore touch individual rows before the former sees the finished grid.
            global::System.EventHandler dataBoundHandler = new global::System.EventHandler(GridView2_DataBound);
            global::System.Web.UI.WebControls.GridViewRowEventHandler rowDataBoundHandler = new global::System.Web.UI.WebControls.GridViewRowEventHandler(GridView2_RowDataBound);
            // Both handlers leave the old grid together, so the old grid is never left with only
            // one of the pair attached.
            if (_GridView2 != null) {
                _GridView2.DataBound -= dataBoundHandler;
                _GridView2.RowDataBound -= rowDataBoundHandler;
            }
            // Stores the new grid only after the old one is fully detached.
            _GridView2 = value;
            // The null check means clearing the property leaves no subscriptions behind and raises
            // no exception.
            if (_GridView2 != null) {
                _GridView2.DataBound += dataBoundHandler;
                _GridView2.RowDataBound += rowDataBoundHandler;
            }
        }
    }
    
    /// <summary>
    /// lblDailyInOut control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblDailyInOut { get; set; }
    
    /// <summary>
    /// pnlDailyInOut control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Panel pnlDailyInOut { get; set; }
    
    /// <summary>
    /// GridView3 control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.GridView GridView3 {
        // Returns the current grid unchanged.
        get { return _GridView3; }
        set {
            // The handlers are created in the opposite order to GridView2's. That has no effect,
            // because subscription order matters only among handlers of the same event, and the
            // GridView fires all RowDataBound calls before DataBound.
            global::System.Web.UI.WebControls.GridViewRowEventHandler rowDataBoundHandler = new global::System.Web.UI.WebControls.GridViewRowEventHandler(GridView3_RowDataBound);
            global::System.EventHandler dataBoundHandler = new global::System.EventHandler(GridView3_DataBound);
            // Removal from a non-null old grid mirrors the attach step below, keeping each handler
            // subscribed at most once.
            if (_GridView3 != null) {
                _GridView3.RowDataBound -= rowDataBoundHandler;
                _GridView3.DataBound -= dataBoundHandler;
            }
            // The new grid is stored between the detach and attach steps. This order lets both
            // steps use the same field.
            _GridView3 = value;
            // Attaches both handlers only when a grid was supplied.
            if (_GridView3 != null) {
                _GridView3.RowDataBound += rowDataBoundHandler;
                _GridView3.DataBound += dataBoundHandler;
            }
        }
    }
    
    /// <summary>
    /// lblLeave control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblLeave { get; set; }
    
    /// <summary>
    /// pnlLeave control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Panel pnlLeave { get; set; }
    
    /// <summary>
    /// GridView4 control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.GridView GridView4 {
        // Returns the current grid unchanged.
        get { return _GridView4; }
        set {
            // Same pair of data-binding handlers as GridView3. Per-row work happens in
            // GridView4_RowDataBound, and anything that needs the whole bound grid belongs in
            // GridView4_DataBound.
            global::System.Web.UI.WebControls.GridViewRowEventHandler rowDataBoundHandler = new global::System.Web.UI.WebControls.GridViewRowEventHandler(GridView4_RowDataBound);
            global::System.EventHandler dataBoundHandler = new global::System.EventHandler(GridView4_DataBound);
            // Detaches both handlers from the outgoing grid before it is replaced.
            if (_GridView4 != null) {
                _GridView4.RowDataBound -= rowDataBoundHandler;
                _GridView4.DataBound -= dataBoundHandler;
            }
            // Stores the new grid once the old one has no handlers pointing at this page.
            _GridView4 = value;
            // Reattaches the pair to the new grid, so a replacement grid behaves like the original
            // during binding.
            if (_GridView4 != null) {
                _GridView4.RowDataBound += rowDataBoundHandler;
                _GridView4.DataBound += dataBoundHandler;
            }
        }
    }
    
    /// <summary>
    /// lblSwipe control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblSwipe { get; set; }
    
    /// <summary>
    /// pnlSwipe control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Panel pnlSwipe { get; set; }
    
    /// <summary>
    /// SqlDataSource3 control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.SqlDataSource SqlDataSource3 { get; set; }
    
    /// <summary>
    /// GridPopUpPanel control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Panel GridPopUpPanel { get; set; }
    
    /// <summary>
    /// PnlPopUp control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Panel PnlPopUp { get; set; }
    
    /// <summary>
    /// liTab1 control.
    /// </summary>
    protected virtual global::System.Web.UI.HtmlControls.HtmlGenericControl liTab1 { get; set; }
    
    /// <summary>
    /// liTab2 control.
    /// </summary>
    protected virtual global::System.Web.UI.HtmlControls.HtmlGenericControl liTab2 { get; set; }
    
    /// <summary>
    /// liTab3 control.
    /// </summary>
    protected virtual global::System.Web.UI.HtmlControls.HtmlGenericControl liTab3 { get; set; }
    
    /// <summary>
    /// lblErrMsgList control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblErrMsgList { get; set; }
    
    /// <summary>
    /// Label3 control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label Label3 { get; set; }
    
    /// <summary>
    /// drpMonth control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.DropDownList drpMonth { get; set; }
    
    /// <summary>
    /// drpYear control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.DropDownList drpYear { get; set; }
    
    /// <summary>
    /// chkAttenTypes control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.CheckBoxList chkAttenTypes { get; set; }
    
    /// <summary>
    /// chkGetReportFromArchiveDataList control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.CheckBox chkGetReportFromArchiveDataList { get; set; }
    
    /// <summary>
    /// btnRefresh control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Button btnRefresh { get; set; }
    
    /// <summary>
    /// UpdateProgress1 control.
    /// </summary>
    protected virtual global::System.Web.UI.UpdateProgress UpdateProgress1 { get; set; }
    
    /// <summary>
    /// lblHeader control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblHeader { get; set; }
    
    /// <summary>
    /// lblTitleHeaderList control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblTitleHeaderList { get; set; }
    
    /// <summary>
    /// btnExportList control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Button btnExportList { get; set; }
    
    /// <summary>
    /// lblHeader1 control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblHeader1 { get; set; }
    
    /// <summary>
    /// Literal1 control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Literal Literal1 { get; set; }
    
    /// <summary>
    /// lblTempNote control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblTempNote { get; set; }
    
    /// <summary>
    /// WOLegend control.
    /// </summary>
    protected virtual global::System.Web.UI.HtmlControls.HtmlGenericControl WOLegend { get; set; }
    
    /// <summary>
    /// lblWo control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblWo { get; set; }
    
    /// <summary>
    /// PhLegend control.
    /// </summary>
    protected virtual global::System.Web.UI.HtmlControls.HtmlGenericControl PhLegend { get; set; }
    
    /// <summary>
    /// lblPh control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblPh { get; set; }
    
    /// <summary>
    /// tblRowLocked control.
    /// </summary>
    protected virtual global::System.Web.UI.HtmlControls.HtmlTable tblRowLocked { get; set; }
    
    /// <summary>
    /// ValidationSummary2 control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.ValidationSummary ValidationSummary2 { get; set; }
    
    /// <summary>
    /// btnSaveTop control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Button btnSaveTop { get; set; }
    
    /// <summary>
    /// btnCancelTop control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Button btnCancelTop { get; set; }
    
    /// <summary>
    /// btnDayLockTop control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Button btnDayLockTop { get; set; }
    
    /// <summary>
    /// GridView1 control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.GridView GridView1 {
        // Returns the current grid unchanged.
        get { return _GridView1; }
        set {
            // Three handlers are prepared because this grid, unlike the others, also reports row
            // selection.
            global::System.Web.UI.WebControls.GridViewRowEventHandler rowDataBoundHandler = new global::System.Web.UI.WebControls.GridViewRowEventHandler(GridView1_RowDataBound);
            global::System.EventHandler dataBoundHandler = new global::System.EventHandler(GridView1_DataBound);
            // SelectedIndexChanged is raised on a postback after the grid's selected row changes.
            // GridView1_SelectedIndexChanged therefore runs during event handling, not during data
            // binding.
            global::System.EventHandler selectedIndexChangedHandler = new global::System.EventHandler(GridView1_SelectedIndexChanged);
            // All three handlers come off the old grid in one block, so none of them can fire from
            // a replaced instance.
            if (_GridView1 != null) {
                _GridView1.RowDataBound -= rowDataBoundHandler;
                _GridView1.DataBound -= dataBoundHandler;
                _GridView1.SelectedIndexChanged -= selectedIndexChangedHandler;
            }
            // Stores the new grid between the detach and attach blocks.
            _GridView1 = value;
            // Any handler added to this grid later must be added both here and in the removal
            // block above. Otherwise it would either be lost on reassignment or duplicated.
            if (_GridView1 != null) {
                _GridView1.RowDataBound += rowDataBoundHandler;
                _GridView1.DataBound += dataBoundHandler;
                _GridView1.SelectedIndexChanged += selectedIndexChangedHandler;
            }
        }
    }
    
    /// <summary>
    /// pnlGrid control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Panel pnlGrid { get; set; }
    
    /// <summary>
    /// hdnDoNotAllowAprToMarkFutureAtten control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnDoNotAllowAprToMarkFutureAtten { get; set; }
    
    /// <summary>
    /// ValidationSummary1 control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1 { get; set; }
    
    /// <summary>
    /// btnSave control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Button btnSave {
        // Returns the stored Save button.
        get { return _btnSave; }
        set {
            // Built fresh on each set, but equal to the one previously added, so the -= below
            // finds it.
            global::System.EventHandler clickHandler = new global::System.EventHandler(btnSave_Click);
            // Removing first prevents a double subscription, which would run btnSave_Click twice
            // for one click.
            if (_btnSave != null) _btnSave.Click -= clickHandler;
            // Replaces the reference only after the old button is detached.
            _btnSave = value;
            // Nothing is subscribed when null is assigned.
            if (_btnSave != null) _btnSave.Click += clickHandler;
        }
    }
    
    /// <summary>
    /// btnCancel control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Button btnCancel {
        // Returns the stored Cancel button.
        get { return _btnCancel; }
        set {
            // Same detach-then-attach pattern as the other buttons, here for btnCancel_Click.
            global::System.EventHandler clickHandler = new global::System.EventHandler(btnCancel_Click);
            // Detaching first leaves a reassigned Cancel button with exactly one Click handler.
            if (_btnCancel != null) _btnCancel.Click -= clickHandler;
            _btnCancel = value;
            // Subscribes the new button only if one was supplied.
            if (_btnCancel != null) _btnCancel.Click += clickHandler;
        }
    }
    
    /// <summary>
    /// btnDayLock control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Button btnDayLock {
        // Returns the stored day-lock button.
        get { return _btnDayLock; }
        set {
            // Handler for the day-lock button, moved with the control like the Save and Cancel
            // handlers.
            global::System.EventHandler clickHandler = new global::System.EventHandler(btnDayLock_Click);
            // Without this removal, reassigning the same button would run btnDayLock_Click twice
            // per click.
            if (_btnDayLock != null) _btnDayLock.Click -= clickHandler;
            _btnDayLock = value;
            // Subscribes the new button only when it is not null.
            if (_btnDayLock != null) _btnDayLock.Click += clickHandler;
        }
    }
    
    /// <summary>
    /// lblErrMsg control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblErrMsg { get; set; }
    
    /// <summary>
    /// divTab1 control.
    /// </summary>
    protected virtual global::System.Web.UI.HtmlControls.HtmlGenericControl divTab1 { get; set; }
    
    /// <summary>
    /// chkChart control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.CheckBox chkChart {
        // Returns the stored chart checkbox.
        get { return _chkChart; }
        set {
            // CheckedChanged is raised during postback processing when the submitted checked state
            // differs from the state previously rendered. Merely reading the box in a postback
            // does not raise it.
            global::System.EventHandler checkedChangedHandler = new global::System.EventHandler(chkChart_CheckedChanged);
            // Detaches from the old checkbox, so at most one checkbox can raise
            // chkChart_CheckedChanged at a time.
            if (_chkChart != null) _chkChart.CheckedChanged -= checkedChangedHandler;
            // Stores the new checkbox after the old one is detached.
            _chkChart = value;
            // Attaches the handler only to a non-null checkbox. Clearing the property leaves the
            // page unsubscribed.
            if (_chkChart != null) _chkChart.CheckedChanged += checkedChangedHandler;
        }
    }
    
    /// <summary>
    /// lblErrMsg3 control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblErrMsg3 { get; set; }
    
    /// <summary>
    /// lblMsg1 control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblMsg1 { get; set; }
    
    /// <summary>
    /// lblChartFrom control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblChartFrom { get; set; }
    
    /// <summary>
    /// ddlChartFromMonth control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.DropDownList ddlChartFromMonth { get; set; }
    
    /// <summary>
    /// ddlChartFromYear control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.DropDownList ddlChartFromYear { get; set; }
    
    /// <summary>
    /// lblChartTo control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblChartTo { get; set; }
    
    /// <summary>
    /// ddlChartToMonth control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.DropDownList ddlChartToMonth { get; set; }
    
    /// <summary>
    /// ddlChartToYear control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.DropDownList ddlChartToYear { get; set; }
    
    /// <summary>
    /// chkChartAttenType control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.CheckBoxList chkChartAttenType { get; set; }
    
    /// <summary>
    /// chkGetReportFromArchiveDataChart control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.CheckBox chkGetReportFromArchiveDataChart { get; set; }
    
    /// <summary>
    /// btnRefreshChart control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Button btnRefreshChart { get; set; }
    
    /// <summary>
    /// UpdateProgress2 control.
    /// </summary>
    protected virtual global::System.Web.UI.UpdateProgress UpdateProgress2 { get; set; }
    
    /// <summary>
    /// lblHeader2 control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblHeader2 { get; set; }
    
    /// <summary>
    /// lblTitleHeaderGraph control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblTitleHeaderGraph { get; set; }
    
    /// <summary>
    /// btnExportChart control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Button btnExportChart { get; set; }
    
    /// <summary>
    /// pnlPrint control.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Panel pnlPrint { get; set; }
}
