/*
 * Builds the server control tree for the first view of a shift master page: a grid panel, a modal
 * Copy Shift popup and a note about the cutoff time. Each private builder creates one control,
 * sets its ID and properties, wires its event handlers and returns it. The View1 builder calls
 * fifty of these builders and adds the results to View1 in order, so the rendered HTML follows
 * that order exactly. Named controls are also stored in page fields so that handlers can reach
 * them, while literal fragments are not stored. Literal fragments open tags that later fragments
 * close, so builder order and markup must change together.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace ASP
{
    public partial class atten_masters_shiftmaster_aspx : global::Atten_ShiftMaster, System.Web.IHttpHandler
    {
        /// <summary>
        /// Creates the panel that wraps the grid: a literal, then GridView1, then another literal,
        /// in that order. A Panel renders as a div, so the CSS class gridwidth1 lands on that div.
        /// </summary>
        private Panel __BuildControlpnlGrid()
        {
            Panel pnlGrid;

            pnlGrid = new System.Web.UI.WebControls.Panel();
            // The local and the page field refer to the same object, so handlers can use pnlGrid
            // directly without a FindControl lookup.
            this.pnlGrid = pnlGrid;

            // The theme's skin is applied before the explicit properties below, so the ID and
            // CssClass set afterwards override whatever the skin sets.
            pnlGrid.ApplyStyleSheetSkin(this);
            pnlGrid.ID = "pnlGrid";
            pnlGrid.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control34();
            pnlGrid.Controls.Add(__ctrl);
            System.Web.UI.WebControls.GridView __ctrl1;
            __ctrl1 = this.__BuildControlGridView1();
            pnlGrid.Controls.Add(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control64();
            pnlGrid.Controls.Add(__ctrl2);
            // Every builder in this class ends with this call, passing its own control and fixed
            // values. The final flag is true for the literal fragments and false for the named
            // controls.
            __PageInspector_SetTraceData(new object[] {
                    pnlGrid,
                    null,
                    30683,
                    5487,
                    false});
            return pnlGrid;
        }

        private System.Web.UI.LiteralControl __BuildControl__control65()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            // A whitespace-only fragment between pnlGrid and SqlDataSource1; it affects only the
            // layout of the HTML source.
            __ctrl.Text = "\r\n                                                ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    36170,
                    50,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Creates SqlDataSource1, which renders no markup of its own. Only the ID and the Selected
        /// event are set here. ASP.NET raises Selected after the source's select command has run,
        /// and SqlDataSource1_Selected receives the affected row count and any exception in its
        /// event arguments.
        /// </summary>
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1()
        {
            System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

            SqlDataSource1 = new System.Web.UI.WebControls.SqlDataSource();
            // Storing the source in its field lets the page reach it in code, for example to
            // rebind or to change parameters.
            this.SqlDataSource1 = SqlDataSource1;

            SqlDataSource1.ID = "SqlDataSource1";
            SqlDataSource1.Selected +=
                new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            __PageInspector_SetTraceData(new object[] {
                    SqlDataSource1,
                    null,
                    36220,
                    111,
                    false});
            return SqlDataSource1;
        }

        /// <summary>
        /// Closes the grid's cell and row, then opens the hidden div pnlPopUpCopyShift and the
        /// popup's header row. The div id and the cell id pnlMove are plain client-side ids.
        /// ModalPopupExtender1 names them as its popup and its drag handle, so renaming either one
        /// here breaks the popup unless the extender's properties change with it. These tags are
        /// closed in __control77.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control66()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = @"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <div id=""pnlPopUpCopyShift"" style=""display: none;"">
                                                    <table class=""pnlPopupTable"" border=""0"" cellpadding=""0"" cellspacing=""0"">
                                                        <tr>
                                                            <td class=""tdNoLeft"">
                                                                <table class=""tableFullWidth"" border=""0"" cellpadding=""0"" cellspacing=""0"">
                                                                    <tr class=""pnlPopupHeader"">
                                                                        <td class=""pnlPopupHeader"" id=""pnlMove"">
                                                                            ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    36331,
                    994,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Label in the popup's title cell. Its text is fixed here, but page code can replace it at
        /// run time through the lblPopUpHeader field.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblPopUpHeader()
        {
            System.Web.UI.WebControls.Label lblPopUpHeader;

            lblPopUpHeader = new System.Web.UI.WebControls.Label();
            this.lblPopUpHeader = lblPopUpHeader;

            lblPopUpHeader.ApplyStyleSheetSkin(this);
            lblPopUpHeader.ID = "lblPopUpHeader";
            lblPopUpHeader.Text = "Copy Shift";
            __PageInspector_SetTraceData(new object[] {
                    lblPopUpHeader,
                    null,
                    37325,
                    76,
                    false});
            return lblPopUpHeader;
        }

        /// <summary>
        /// Ends the title cell and opens the right-aligned cell that holds the close image.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control67()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text =
                @"
                                                                        </td>
                                                                        <td class=""tdAlignRight"">
                                                                            ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    37401,
                    256,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Builds the close image shown in the popup header. It is sized in pixels and has a
        /// transparent background so the header colour shows around the icon.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlimgClose()
        {
            System.Web.UI.WebControls.ImageButton imgClose;

            imgClose = new System.Web.UI.WebControls.ImageButton();
            this.imgClose = imgClose;

            imgClose.ApplyStyleSheetSkin(this);
            // AlternateText and ToolTip carry the same word, so screen readers and the hover hint
            // agree.
            imgClose.AlternateText = "Close";
            imgClose.ToolTip = "Close";
            // Unit(32D, Pixel) renders as 32px for both height and width on the image element.
            imgClose.Height = new System.Web.UI.WebControls.Unit(32D, System.Web.UI.WebControls.UnitType.Pixel);
            imgClose.Width = new System.Web.UI.WebControls.Unit(32D, System.Web.UI.WebControls.UnitType.Pixel);
            imgClose.ID = "imgClose";
            imgClose.BackColor = System.Drawing.Color.Transparent;
            // The ~ prefix is resolved against the application root when the control renders, so
            // the path still works from any folder depth.
            imgClose.ImageUrl = "~/images/remove3.png";
            __PageInspector_SetTraceData(new object[] {
                    imgClose,
                    null,
                    37657,
                    250,
                    false});
            return imgClose;
        }

        /// <summary>
        /// Closes the header table and opens the note area. The NoteBody div opened here is closed
        /// only at the end of __control69, so these two fragments must stay adjacent.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control68()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text =
                @"
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td class=""tdNoLeft"">
                                                                <div class=""NoteHead"">
                                                                    Note *
                                                                </div>
                                                                <div class=""NoteBody"">
                                                                    * Following data will not be copied.
                                                                    ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    37907,
                    1003,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Finishes the note that lists the fields a copy leaves out and says the target's slab
        /// settings are replaced. It then closes the note div and opens the tdInfo_ErrMsg cell that
        /// hosts lblErrMsgCopyShift.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control69()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text =
                @"
                                                                    <br />
                                                                    &nbsp;&nbsp;Reporting Time, Leaving Time, Cutoff Time, Half Day Late Cut off Time,
                                                                    Remark,
                                                                    <br />
                                                                    &nbsp;&nbsp;Available for Shift change request,<br />
                                                                    &nbsp;&nbsp;This Shift Is Weekly Off And Do not consider Half day option while making
                                                                    Leave Application.
                                                                    <br />
                                                                    * Existing Slab Setting will be removed and New Slab Setting will be copied from
                                                                    From Shift.
                                                                    <br />
                                                                </div>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td class=""tdInfo_ErrMsg"">
                                                                ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    38932,
                    1548,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Error label for the copy popup. No Text is set, so it renders as an empty span until a
        /// handler writes a message into it.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblErrMsgCopyShift()
        {
            System.Web.UI.WebControls.Label lblErrMsgCopyShift;

            lblErrMsgCopyShift = new System.Web.UI.WebControls.Label();
            this.lblErrMsgCopyShift = lblErrMsgCopyShift;

            lblErrMsgCopyShift.ApplyStyleSheetSkin(this);
            lblErrMsgCopyShift.ID = "lblErrMsgCopyShift";
            __PageInspector_SetTraceData(new object[] {
                    lblErrMsgCopyShift,
                    null,
                    40480,
                    62,
                    false});
            return lblErrMsgCopyShift;
        }

        /// <summary>
        /// Closes the error cell and opens a nested full-width table. Its first row pairs a left
        /// label cell with the source shift list.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control70()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text =
                @"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td class=""tdAlignCenter"">
                                                                <table class=""tableFullWidth"">
                                                                    <tr>
                                                                        <td class=""tdAlignLeft pnlPopuplblstyle"">
                                                                            ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    40542,
                    643,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Caption for the source row, placed in the left cell before drpSourceShift.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblSourceShift()
        {
            System.Web.UI.WebControls.Label lblSourceShift;

            lblSourceShift = new System.Web.UI.WebControls.Label();
            this.lblSourceShift = lblSourceShift;

            lblSourceShift.ApplyStyleSheetSkin(this);
            lblSourceShift.ID = "lblSourceShift";
            lblSourceShift.Text = "From Shift";
            __PageInspector_SetTraceData(new object[] {
                    lblSourceShift,
                    null,
                    41185,
                    76,
                    false});
            return lblSourceShift;
        }

        /// <summary>
        /// Moves from the label cell to the cell that holds the source list.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control71()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text =
                @"
                                                                        </td>
                                                                        <td class=""tdAlignLeft"">
                                                                            ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    41261,
                    255,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Source shift list. DataSourceID is only a string, which ASP.NET resolves to
        /// SqlDataSource3 by ID when the list binds, not when this line runs. That is why it works
        /// even though SqlDataSource3 is built later in View1.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControldrpSourceShift()
        {
            System.Web.UI.WebControls.DropDownList drpSourceShift;

            drpSourceShift = new System.Web.UI.WebControls.DropDownList();
            this.drpSourceShift = drpSourceShift;

            drpSourceShift.ApplyStyleSheetSkin(this);
            drpSourceShift.ID = "drpSourceShift";
            drpSourceShift.DataSourceID = "SqlDataSource3";
            // Each row's shiftcode becomes an item's visible text and shiftid its value, so
            // SelectedValue gives a shift id rather than the code the user sees.
            drpSourceShift.DataTextField = "shiftcode";
            drpSourceShift.DataValueField = "shiftid";
            __PageInspector_SetTraceData(new object[] {
                    drpSourceShift,
                    null,
                    41516,
                    312,
                    false});
            return drpSourceShift;
        }

        /// <summary>
        /// Closes the source row and opens the label cell of the destination row.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control72()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text =
                @"
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td class=""tdAlignLeft pnlPopuplblstyle"">
                                                                            ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    41828,
                    421,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Caption for the destination row.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblDestinationShift()
        {
            System.Web.UI.WebControls.Label lblDestinationShift;

            lblDestinationShift = new System.Web.UI.WebControls.Label();
            this.lblDestinationShift = lblDestinationShift;

            lblDestinationShift.ApplyStyleSheetSkin(this);
            lblDestinationShift.ID = "lblDestinationShift";
            lblDestinationShift.Text = "To Shift";
            __PageInspector_SetTraceData(new object[] {
                    lblDestinationShift,
                    null,
                    42249,
                    79,
                    false});
            return lblDestinationShift;
        }

        /// <summary>
        /// Opens the cell for the destination list; the markup matches __control71.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control73()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text =
                @"
                                                                        </td>
                                                                        <td class=""tdAlignLeft"">
                                                                            ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    42328,
                    255,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Destination list, bound to the same SqlDataSource3 with the same text and value fields.
        /// Both lists therefore show the same shifts in the same order, and their selected values
        /// are comparable shift ids.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControldrpDestinationShift()
        {
            System.Web.UI.WebControls.DropDownList drpDestinationShift;

            drpDestinationShift = new System.Web.UI.WebControls.DropDownList();
            this.drpDestinationShift = drpDestinationShift;

            drpDestinationShift.ApplyStyleSheetSkin(this);
            drpDestinationShift.ID = "drpDestinationShift";
            drpDestinationShift.DataSourceID = "SqlDataSource3";
            drpDestinationShift.DataTextField = "shiftcode";
            drpDestinationShift.DataValueField = "shiftid";
            __PageInspector_SetTraceData(new object[] {
                    drpDestinationShift,
                    null,
                    42583,
                    317,
                    false});
            return drpDestinationShift;
        }

        /// <summary>
        /// Opens a row with one cell that hosts SqlDataSource3. A data source control renders no
        /// HTML, so this cell stays empty in the browser.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control74()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text =
                @"
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    42900,
                    384,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Creates SqlDataSource3, the shared source for both shift lists. Both lists find it only
        /// through the ID string set here, so renaming it means updating drpSourceShift and
        /// drpDestinationShift as well.
        /// </summary>
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource3()
        {
            System.Web.UI.WebControls.SqlDataSource SqlDataSource3;

            SqlDataSource3 = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource3 = SqlDataSource3;

            SqlDataSource3.ID = "SqlDataSource3";
            __PageInspector_SetTraceData(new object[] {
                    SqlDataSource3,
                    null,
                    43284,
                    74,
                    false});
            return SqlDataSource3;
        }

        /// <summary>
        /// Closes the field table and opens the pnlPopupSaveBtn cell that holds the Save and Cancel
        /// buttons.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control75()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text =
                @"
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td class=""pnlPopupSaveBtn"">
                                                                ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    43358,
                    576,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Save button of the Copy Shift popup.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtnCopyShift()
        {
            System.Web.UI.WebControls.Button btnCopyShift;

            btnCopyShift = new System.Web.UI.WebControls.Button();
            this.btnCopyShift = btnCopyShift;

            btnCopyShift.ApplyStyleSheetSkin(this);
            btnCopyShift.ID = "btnCopyShift";
            btnCopyShift.Text = "Save";
            // The browser runs DisableCopyShift before posting back. Because the statement returns
            // that function's result, a false result cancels the postback and btnCopyShift_Click
            // never runs.
            btnCopyShift.OnClientClick = "return DisableCopyShift();";
            // The server handler runs only if the client script lets the postback through.
            btnCopyShift.Click += new System.EventHandler(this.btnCopyShift_Click);
            __PageInspector_SetTraceData(new object[] {
                    btnCopyShift,
                    null,
                    43934,
                    200,
                    false});
            return btnCopyShift;
        }

        private System.Web.UI.LiteralControl __BuildControl__control76()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            // Whitespace between Save and Cancel; because both buttons are inline elements, it
            // shows as a space between them.
            __ctrl.Text = @"
                                                                ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    44134,
                    66,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Cancel button. It has no OnClientClick, so a click posts back straight to
        /// btnCancelCopy_Click with no client-side check first.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtnCancelCopy()
        {
            System.Web.UI.WebControls.Button btnCancelCopy;

            btnCancelCopy = new System.Web.UI.WebControls.Button();
            this.btnCancelCopy = btnCancelCopy;

            btnCancelCopy.ApplyStyleSheetSkin(this);
            btnCancelCopy.ID = "btnCancelCopy";
            btnCancelCopy.Text = "Cancel";
            btnCancelCopy.Click += new System.EventHandler(this.btnCancelCopy_Click);
            __PageInspector_SetTraceData(new object[] {
                    btnCancelCopy,
                    null,
                    44200,
                    92,
                    false});
            return btnCancelCopy;
        }

        /// <summary>
        /// Closes the popup's tables and the pnlPopUpCopyShift div opened in __control66. Anything
        /// added after this fragment renders outside the popup.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control77()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text =
                @"
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </div>
                                                ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    44292,
                    298,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// A button kept out of sight with an inline style. It serves as ModalPopupExtender1's
        /// TargetControlID, which the extender requires, but users can't click it. Opening the
        /// popup is therefore left to script using the behavior id, or to server code calling Show
        /// on the extender.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlhiddenTargetControlForModalPopup()
        {
            System.Web.UI.WebControls.Button hiddenTargetControlForModalPopup;

            hiddenTargetControlForModalPopup = new System.Web.UI.WebControls.Button();
            this.hiddenTargetControlForModalPopup = hiddenTargetControlForModalPopup;

            hiddenTargetControlForModalPopup.ApplyStyleSheetSkin(this);
            hiddenTargetControlForModalPopup.ID = "hiddenTargetControlForModalPopup";
            // The style goes verbatim into the rendered tag, so the element still exists for the
            // extender to attach to. Setting Visible to false instead would render no element at
            // all.
            hiddenTargetControlForModalPopup.Attributes["Style"] = "display: none";
            __PageInspector_SetTraceData(new object[] {
                    hiddenTargetControlForModalPopup,
                    null,
                    44590,
                    89,
                    false});
            return hiddenTargetControlForModalPopup;
        }

        private System.Web.UI.LiteralControl __BuildControl__control78()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            // A whitespace-only fragment between the hidden button and the extender.
            __ctrl.Text =
                @"
                                                ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    44679,
                    50,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Configures the AjaxControlToolkit modal popup for the Copy Shift dialog. TargetControlID
        /// names the server button above. PopupControlID and PopupDragHandleControlID name plain
        /// HTML ids written in __control66, so those ids must stay in step with the literal markup.
        /// </summary>
        private AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopupExtender1()
        {
            AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;

            ModalPopupExtender1 = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender1 = ModalPopupExtender1;

            ModalPopupExtender1.ApplyStyleSheetSkin(this);
            ModalPopupExtender1.ID = "ModalPopupExtender1";
            // The CSS class the extender applies to the overlay that covers the page behind the
            // popup.
            ModalPopupExtender1.BackgroundCssClass = "modalBackground";
            // A fixed client-side name that script can pass to $find to get this popup's behavior
            // and call show or hide on it.
            ModalPopupExtender1.BehaviorID = "programmaticModalPopupBehavior";
            ModalPopupExtender1.TargetControlID = "hiddenTargetControlForModalPopup";
            ModalPopupExtender1.PopupDragHandleControlID = "pnlMove";
            // Re-centres the popup whenever the browser window is resized or scrolled, so the
            // dialog stays in view.
            ModalPopupExtender1.RepositionMode =
                AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
            ModalPopupExtender1.PopupControlID = "pnlPopUpCopyShift";
            __PageInspector_SetTraceData(new object[] {
                    ModalPopupExtender1,
                    null,
                    44729,
                    551,
                    false});
            return ModalPopupExtender1;
        }

        /// <summary>
        /// Closes the cell, row and table that enclose the grid and popup content in View1.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control79()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text =
                @"
                                            </td>
                                        </tr>
                                    </table>
                                ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    45280,
                    178,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Assembles View1 by calling each child builder and adding its result in markup order. The
        /// literals carry half-open tags; for example, __control66 opens the popup div and
        /// __control77 closes it. Moving an Add call out of sequence therefore breaks the HTML
        /// nesting. View1's children render only while View1 is the active view.
        /// </summary>
        private System.Web.UI.WebControls.View __BuildControlView1()
        {
            System.Web.UI.WebControls.View View1;

            View1 = new System.Web.UI.WebControls.View();
            this.View1 = View1;

            View1.ID = "View1";
            System.Web.UI.LiteralControl __ctrl;
            // The first literals and lblErrMessage make up the top of the view, above the menu.
            __ctrl = this.__BuildControl__control8();
            View1.Controls.Add(__ctrl);
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            View1.Controls.Add(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control10();
            View1.Controls.Add(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblErrMessage();
            View1.Controls.Add(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control11();
            View1.Controls.Add(__ctrl4);
            System.Web.UI.WebControls.Menu __ctrl5;
            __ctrl5 = this.__BuildControlMenu1();
            View1.Controls.Add(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control17();
            View1.Controls.Add(__ctrl6);
            // The buttons btnmnuCopyShift, btnAddShiftRule and btnFenceMaster follow the menu in
            // this order, each after a literal separator, and the cell tdFence comes after them.
            System.Web.UI.WebControls.Button __ctrl7;
            __ctrl7 = this.__BuildControlbtnmnuCopyShift();
            View1.Controls.Add(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control18();
            View1.Controls.Add(__ctrl8);
            System.Web.UI.WebControls.Button __ctrl9;
            __ctrl9 = this.__BuildControlbtnAddShiftRule();
            View1.Controls.Add(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control19();
            View1.Controls.Add(__ctrl10);
            System.Web.UI.WebControls.Button __ctrl11;
            __ctrl11 = this.__BuildControlbtnFenceMaster();
            View1.Controls.Add(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control20();
            View1.Controls.Add(__ctrl12);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl13;
            __ctrl13 = this.__BuildControltdFence();
            View1.Controls.Add(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control21();
            View1.Controls.Add(__ctrl14);
            System.Web.UI.WebControls.Label __ctrl15;
            __ctrl15 = this.__BuildControllblRecords();
            View1.Controls.Add(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control22();
            View1.Controls.Add(__ctrl16);
            System.Web.UI.WebControls.MultiView __ctrl17;
            // MultiView2 sits inside View1, so none of its views render unless View1 itself is
            // active.
            __ctrl17 = this.__BuildControlMultiView2();
            View1.Controls.Add(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control32();
            View1.Controls.Add(__ctrl18);
            System.Web.UI.WebControls.Label __ctrl19;
            __ctrl19 = this.__BuildControllblMsg();
            View1.Controls.Add(__ctrl19);
            System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control33();
            View1.Controls.Add(__ctrl20);
            System.Web.UI.WebControls.Panel __ctrl21;
            // The grid panel is added after lblMsg, so a message shown there appears above the
            // grid.
            __ctrl21 = this.__BuildControlpnlGrid();
            View1.Controls.Add(__ctrl21);
            System.Web.UI.LiteralControl __ctrl22;
            __ctrl22 = this.__BuildControl__control65();
            View1.Controls.Add(__ctrl22);
            System.Web.UI.WebControls.SqlDataSource __ctrl23;
            __ctrl23 = this.__BuildControlSqlDataSource1();
            View1.Controls.Add(__ctrl23);
            System.Web.UI.LiteralControl __ctrl24;
            // From here to __control77 the popup is assembled: header label, close image, note,
            // error label, the source and destination rows with SqlDataSource3 in a row of its
            // own, then Save and Cancel.
            __ctrl24 = this.__BuildControl__control66();
            View1.Controls.Add(__ctrl24);
            System.Web.UI.WebControls.Label __ctrl25;
            __ctrl25 = this.__BuildControllblPopUpHeader();
            View1.Controls.Add(__ctrl25);
            System.Web.UI.LiteralControl __ctrl26;
            __ctrl26 = this.__BuildControl__control67();
            View1.Controls.Add(__ctrl26);
            System.Web.UI.WebControls.ImageButton __ctrl27;
            __ctrl27 = this.__BuildControlimgClose();
            View1.Controls.Add(__ctrl27);
            System.Web.UI.LiteralControl __ctrl28;
            __ctrl28 = this.__BuildControl__control68();
            View1.Controls.Add(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control69();
            View1.Controls.Add(__ctrl29);
            System.Web.UI.WebControls.Label __ctrl30;
            __ctrl30 = this.__BuildControllblErrMsgCopyShift();
            View1.Controls.Add(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control70();
            View1.Controls.Add(__ctrl31);
            System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControllblSourceShift();
            View1.Controls.Add(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control71();
            View1.Controls.Add(__ctrl33);
            System.Web.UI.WebControls.DropDownList __ctrl34;
            __ctrl34 = this.__BuildControldrpSourceShift();
            View1.Controls.Add(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control72();
            View1.Controls.Add(__ctrl35);
            System.Web.UI.WebControls.Label __ctrl36;
            __ctrl36 = this.__BuildControllblDestinationShift();
            View1.Controls.Add(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control73();
            View1.Controls.Add(__ctrl37);
            System.Web.UI.WebControls.DropDownList __ctrl38;
            __ctrl38 = this.__BuildControldrpDestinationShift();
            View1.Controls.Add(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control74();
            View1.Controls.Add(__ctrl39);
            System.Web.UI.WebControls.SqlDataSource __ctrl40;
            __ctrl40 = this.__BuildControlSqlDataSource3();
            View1.Controls.Add(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control75();
            View1.Controls.Add(__ctrl41);
            System.Web.UI.WebControls.Button __ctrl42;
            __ctrl42 = this.__BuildControlbtnCopyShift();
            View1.Controls.Add(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control76();
            View1.Controls.Add(__ctrl43);
            System.Web.UI.WebControls.Button __ctrl44;
            __ctrl44 = this.__BuildControlbtnCancelCopy();
            View1.Controls.Add(__ctrl44);
            System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control77();
            View1.Controls.Add(__ctrl45);
            System.Web.UI.WebControls.Button __ctrl46;
            // The hidden target button and the extender are added after the popup div has been
            // closed, so they render outside pnlPopUpCopyShift.
            __ctrl46 = this.__BuildControlhiddenTargetControlForModalPopup();
            View1.Controls.Add(__ctrl46);
            System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control78();
            View1.Controls.Add(__ctrl47);
            AjaxControlToolkit.ModalPopupExtender __ctrl48;
            __ctrl48 = this.__BuildControlModalPopupExtender1();
            View1.Controls.Add(__ctrl48);
            System.Web.UI.LiteralControl __ctrl49;
            __ctrl49 = this.__BuildControl__control79();
            View1.Controls.Add(__ctrl49);
            __PageInspector_SetTraceData(new object[] {
                    View1,
                    null,
                    19525,
                    25944,
                    false});
            return View1;
        }

        /// <summary>
        /// A whitespace-only fragment.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control80()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = @"
                                ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    45469,
                    34,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Opens a full-width table whose rows are supplied by the fragments and controls that
        /// follow.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control81()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = @"
                                    <table width=""100%"">
                                        ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    45539,
                    100,
                    true});
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control82()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            // A whitespace-only fragment before the notes block.
            __ctrl.Text = @"
                                        ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    45700,
                    42,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// The Note heading, placed at the start of IMtdNotes, ahead of divNotes.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control83()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text =
                @"
                                            <div class=""NoteHead"">
                                                Note *
                                            </div>
                                            ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    45794,
                    222,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Text of the cutoff note: a working day runs from cutoff to cutoff, not from midnight.
        /// With a 9:30 to 18:30 shift and a 5:00 cutoff, an in punch at 4:30 counts for the
        /// previous day, and a punch at 5:01 counts for the current day until 5:00 the next
        /// morning.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control84()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text =
                @"
                                                The Cutoff Time is the day start and Day end time. ie. any In time punched before
                                                that time will considered for previous day and any out Time punched after that time
                                                will considered for next day.
                                                <br />
                                                Eg. Today is 5th Aug 2019 and if shift timings are from 9:30 to 18:30 and cut-off
                                                is 5:00 then all punch between 5-aug-2019 5:01 till 6-aug-2019 5:00 will be accounted
                                                in 5th Aug 2019.
                                            ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    46067,
                    777,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// A server-side div with an ID and a page field, so page code can set its Visible,
        /// InnerHtml or attributes. It holds only the cutoff note literal.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivNotes()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl divNotes;

            divNotes = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divNotes = divNotes;

            // HtmlGenericControl has no CssClass property, so the class is written straight to the
            // tag through Attributes.
            divNotes.Attributes["class"] = "NoteBody";
            divNotes.ID = "divNotes";
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control84();
            divNotes.Controls.Add(__ctrl);
            __PageInspector_SetTraceData(new object[] {
                    divNotes,
                    null,
                    46016,
                    834,
                    false});
            return divNotes;
        }

        private System.Web.UI.LiteralControl __BuildControl__control85()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            // Trailing whitespace inside IMtdNotes, after divNotes.
            __ctrl.Text = @"
                                        ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    46850,
                    42,
                    true});
            return __ctrl;
        }

        /// <summary>
        /// Wraps the Note heading, divNotes and a whitespace literal in a div with class tdNoLeft.
        /// Hiding this div hides the whole note block, divNotes included, because hidden controls
        /// don't render their children.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlIMtdNotes()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl IMtdNotes;

            IMtdNotes = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.IMtdNotes = IMtdNotes;

            IMtdNotes.ID = "IMtdNotes";
            IMtdNotes.Attributes["class"] = "tdNoLeft";
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control83();
            IMtdNotes.Controls.Add(__ctrl);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldivNotes();
            IMtdNotes.Controls.Add(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control85();
            IMtdNotes.Controls.Add(__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                    IMtdNotes,
                    null,
                    45742,
                    1156,
                    false});
            return IMtdNotes;
        }

        private System.Web.UI.LiteralControl __BuildControl__control86()
        {
            System.Web.UI.LiteralControl __ctrl;

            __ctrl = new System.Web.UI.LiteralControl();
            // Opens a 40 pixel high table row and its first cell. Both tags stay open for the
            // controls that follow.
            __ctrl.Text =
                @"
                                        <tr style=""height: 40px"">
                                            <td>
                                                ";
            __PageInspector_SetTraceData(new object[] {
                    __ctrl,
                    null,
                    46898,
                    167,
                    true});
            return __ctrl;
        }
    }
}
