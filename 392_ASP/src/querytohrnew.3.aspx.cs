/*
 * Builds, in code, the server controls and surrounding HTML for the query page's action area and
 * its close-query confirmation popup. One method adds them to a given container in a fixed order.
 * Hidden fields carry values between the browser and postbacks, and several are wired to
 * value-changed handlers. A hidden button and hidden fields let client script start server
 * actions. A modal popup collects a close remark before the close is confirmed.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BrasaRo;
using Microsoft.VisualStudio.Web.PageInspector.Runtime;
using System.Web.Hosting;
using SpineWorkFlow;
using SpineMail;
using Ionic.Zip;

public partial class QueryToHR : System.Web.UI.Page
{
    DataSet dsDelCoverDocument = new DataSet();
    DataSet dsCourseDocument = new DataSet();
    DataTable tempTable = new DataTable();
    DataTable tempCourseTable = new DataTable();

    protected HiddenField hdnEmpTCode;
    protected HiddenField hdnSelectedHRQueryId;
    protected HiddenField hdnSelectedQueAttachFile;
    protected HiddenField hdnAction;
    protected Button btnReply_Delete;
    protected HiddenField hdnCallFrm;
    protected HiddenField hdnRole;
    protected HiddenField hdnEmpStatus;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField HdnCompany;
    protected HiddenField hdnforShowModal;
    protected Label lblCloseQueryErrMsg;
    protected TextBox txtCloseQueryRemark;
    protected Button btnYes;
    protected Button btnNo;
    protected Button hiddenTargetControlForModalPopup;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;

    /// <summary>
    /// Creates a hidden field with the given ID and attaches the handler only when one is passed.
    /// It appends the field to the container, so call order sets render order. The field is
    /// returned so the caller can keep it in a page member. ASP.NET raises ValueChanged on a
    /// postback when the posted value differs from the one saved before.
    /// </summary>
    private static HiddenField AddHiddenField(Control container, string id, EventHandler valueChanged)
    {
        HiddenField field = new HiddenField();
        field.ID = id;
        if (valueChanged != null)
        {
            field.ValueChanged += valueChanged;
        }
        container.Controls.Add(field);
        return field;
    }

    /// <summary>
    /// The HTML string goes out exactly as written, with no encoding. It is used to put markup
    /// between controls at the point of the call.
    /// </summary>
    private static void AddLiteral(Control container, string html)
    {
        container.Controls.Add(new LiteralControl(html));
    }

    /// <summary>
    /// Everything is appended to one container in sequence, and the literal fragments open and
    /// close tags around the controls. Reordering or removing a call can leave the table and the
    /// popup div unbalanced. The first fragment starts with closing cell and row tags, so the
    /// container must sit inside an open table cell.
    /// </summary>
    private void BuildQueryActionControls(Control container)
    {
        hdnEmpTCode = AddHiddenField(container, "hdnEmpTCode", null);
        hdnSelectedHRQueryId = AddHiddenField(container, "hdnSelectedHRQueryId", null);
        hdnSelectedQueAttachFile = AddHiddenField(container, "hdnSelectedQueAttachFile", null);
        hdnAction = AddHiddenField(container, "hdnAction", null);
        hdnAction.Value = "";

        // The button is hidden with an inline style, so users cannot see or click it. It still
        // renders, and a postback it raises runs btnReply_Delete_Click.
        btnReply_Delete = new Button();
        btnReply_Delete.ID = "btnReply_Delete";
        btnReply_Delete.Attributes["Style"] = "display: none";
        btnReply_Delete.Click += btnReply_Delete_Click;
        container.Controls.Add(btnReply_Delete);

        hdnCallFrm = AddHiddenField(container, "hdnCallFrm", null);
        hdnRole = AddHiddenField(container, "hdnRole", null);
        hdnEmpStatus = AddHiddenField(container, "hdnEmpStatus", null);
        txtHFld = AddHiddenField(container, "txtHFld", null);
        hdnFilterCond = AddHiddenField(container, "hdnFilterCond", null);
        // Each filter field from grade to company gets its own ValueChanged handler. That handler
        // runs on a postback where script has changed the field's value.
        HdnGrade = AddHiddenField(container, "HdnGrade", HdnGrade_ValueChanged);
        HdnBranch = AddHiddenField(container, "HdnBranch", HdnBranch_ValueChanged);
        HdnDept = AddHiddenField(container, "HdnDept", HdnDept_ValueChanged);
        HdnDivision = AddHiddenField(container, "HdnDivision", HdnDivision_ValueChanged);
        HdnUnit = AddHiddenField(container, "HdnUnit", HdnUnit_ValueChanged);
        HdnCategory = AddHiddenField(container, "HdnCategory", HdnCategory_ValueChanged);
        HdnGroup = AddHiddenField(container, "HdnGroup", HdnGroup_ValueChanged);
        HdnEmp = AddHiddenField(container, "HdnEmp", HdnEmp_ValueChanged);
        HdnCompany = AddHiddenField(container, "HdnCompany", HdnCompany_ValueChanged);
        hdnforShowModal = AddHiddenField(container, "hdnforShowModal", null);

        // Opens the popup markup as plain HTML, hidden by default. The ids pnlPopUpCloseQuery and
        // pnlMove written here are the ones the modal extender names below as its popup panel and
        // drag handle.
        AddLiteral(container, "\r\n                        </td>\r\n                    </tr>\r\n                <tr>\r\n                    <td>\r\n                        <div id=\"pnlPopUpCloseQuery\" style=\"display: none\">\r\n                            <table style=\"background: #FCFAE9; border-bottom-width: thin; border-bottom-style: solid; border-bottom-color: #E0E0E0; border-left-width: thin; border-left-style: solid; border-left-color: #E0E0E0; border-right-width: thin; border-right-style: solid; border-right-color: #E0E0E0; border-top-width: thin; border-top-style: solid; border-top-color: #E0E0E0;\"\r\n                                border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                <tr>\r\n                                    <td style=\"background-color: #575757; color: White; height: 23px\" id=\"pnlMove\">Close Remark *\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"padding-top: 5px; padding-bottom: 5px; padding-right: 5px\">\r\n                                        ");

        // The label shows close-query errors in red and starts with no text.
        lblCloseQueryErrMsg = new Label();
        lblCloseQueryErrMsg.ID = "lblCloseQueryErrMsg";
        lblCloseQueryErrMsg.ForeColor = System.Drawing.Color.Red;
        container.Controls.Add(lblCloseQueryErrMsg);

        // The remark box is multi-line, 98% of the cell wide and 60 pixels high.
        txtCloseQueryRemark = new TextBox();
        txtCloseQueryRemark.Width = Unit.Percentage(98);
        txtCloseQueryRemark.Height = Unit.Pixel(60);
        txtCloseQueryRemark.ID = "txtCloseQueryRemark";
        txtCloseQueryRemark.TextMode = TextBoxMode.MultiLine;
        container.Controls.Add(txtCloseQueryRemark);

        AddLiteral(container, "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td align=\"right\" style=\"padding-bottom: 5px\">\r\n                                        <span style=\"font-size: 1em\">Are you sure you want to close selected querie(s)</span>\r\n                                        ");

        btnYes = new Button();
        btnYes.ID = "btnYes";
        btnYes.Text = "Yes";
        // The client script runs first. If validateCloseQueryData returns false, the browser
        // cancels the postback and btnYes_Click does not run.
        btnYes.OnClientClick = "return validateCloseQueryData()";
        btnYes.Click += btnYes_Click;
        container.Controls.Add(btnYes);

        // No server click handler is attached, so clicking No only raises a postback with no
        // action defined here.
        btnNo = new Button();
        btnNo.ID = "btnNo";
        btnNo.Text = "No";
        container.Controls.Add(btnNo);

        AddLiteral(container, "\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </div>\r\n                        ");

        // The modal extender needs a target control to bind to. This invisible button fills that
        // need, so the popup opens only when script calls it.
        hiddenTargetControlForModalPopup = new Button();
        hiddenTargetControlForModalPopup.ID = "hiddenTargetControlForModalPopup";
        hiddenTargetControlForModalPopup.Attributes["Style"] = "display: none";
        container.Controls.Add(hiddenTargetControlForModalPopup);

        ModalPopupExtender1 = new AjaxControlToolkit.ModalPopupExtender();
        ModalPopupExtender1.ID = "ModalPopupExtender1";
        ModalPopupExtender1.BackgroundCssClass = "modalBackground";
        // Client script can find the popup by this behavior ID, then show or hide it without the
        // visible target.
        ModalPopupExtender1.BehaviorID = "programmaticModalPopupBehavior";
        ModalPopupExtender1.TargetControlID = "hiddenTargetControlForModalPopup";
        ModalPopupExtender1.PopupDragHandleControlID = "pnlMove";
        // The popup re-centres when the window is resized or scrolled.
        ModalPopupExtender1.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
        ModalPopupExtender1.PopupControlID = "pnlPopUpCloseQuery";
        container.Controls.Add(ModalPopupExtender1);
    }
}
