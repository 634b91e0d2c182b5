/*
 * Builds part of an appraisal page and works out what the current user may do with its records.
 * ChangeUpdateIndicatorOnRestrictions sets the NEW_YN flag on objective header rows from a
 * restriction keyword and then clears it again for rows without matching detail rows.
 * EvaluateRestrictionData produces such keywords from the page-level statusDesc and the action
 * name. CheckDocUpdateNeeded reports whether any record is in an approval status that allows
 * document updates. The layout builders create the document-upload panel and the tab strip in
 * code, storing each control in a page field so event handlers and later code can reach it.
 */
using Common;
using SpineCommon;
using SpineEssData;
using SynoDor;
using SpineUserSetup;
using SpineWorkFlow;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class PMS_Appraisal : System.Web.UI.Page
{
    #region Private Methods
    #region PMS Objectives Methods
    #region Check Update Needed Methods
    /// <summary>
    /// Changes the rows of dtObjectivesHeader in place and returns that same table, so callers can
    /// ignore the return value or chain it. An empty header table skips all work and comes back
    /// unchanged.
    /// </summary>
    private DataTable ChangeUpdateIndicatorOnRestrictions(DataTable dtObjectivesHeader, DataTable dtObjectivesDetail, string restrictionData)
    {
        #region Code Desc
        // Enable/Disable Update indicator based on restriction Data, If Update Not Needed
        #endregion

        DataRow[] dr = null;

        if (dtObjectivesHeader.Rows.Count > 0)
        {
            // Only these five keywords are matched; any other value, including null or an empty
            // string, falls to the final else and sets every row to N.
            if (restrictionData == "goalsNotConfirmed")
            {
                // Only dr[0] is set here, so if several header rows share OBJ_SRNO '35' only the
                // first match becomes Y, unlike the other branches, which loop over all matches.
                dr = dtObjectivesHeader.Select("OBJ_SRNO = '35'");
                if (dr.Length > 0)
                    dr[0]["NEW_YN"] = "Y";
            }
            else if (restrictionData == "goalsConfirmed")
            {
                dr = dtObjectivesHeader.Select("OBJ_SRNO <> '35'");
                foreach (DataRow row in dr)
                    row["NEW_YN"] = "N";
            }
            else if (restrictionData == "kskpNotSaved")
            {
                // Serials outside 31, 32, 34 and 35 are left with whatever NEW_YN they already
                // held. For example, rows with OBJ_SRNO 31 and 34 become N and Y, and a row with
                // 33 keeps its old value.
                dr = dtObjectivesHeader.Select("OBJ_SRNO IN ('34','35')");
                foreach (DataRow row in dr)
                    row["NEW_YN"] = "Y";
                dr = dtObjectivesHeader.Select("OBJ_SRNO IN ('31','32')");
                foreach (DataRow row in dr)
                    row["NEW_YN"] = "N";
            }
            else if (restrictionData == "kskpAccepted")
            {
                dr = dtObjectivesHeader.Select("OBJ_SRNO = '35'");
                foreach (DataRow row in dr)
                    row["NEW_YN"] = "Y";
                dr = dtObjectivesHeader.Select("OBJ_SRNO <> '35'");
                foreach (DataRow row in dr)
                    row["NEW_YN"] = "N";
            }
            else if (restrictionData == "goalsAccepted")
            {
                dr = dtObjectivesHeader.Select("OBJ_SRNO <> '35'");
                foreach (DataRow row in dr)
                    row["NEW_YN"] = "Y";
                dr = dtObjectivesHeader.Select("OBJ_SRNO = '35'");
                foreach (DataRow row in dr)
                    row["NEW_YN"] = "N";
            }
            else
            {
                foreach (DataRow row in dtObjectivesHeader.Rows)
                    row["NEW_YN"] = "N";
            }

            // This second pass overrides the first. A header row stays as the branch above set it
            // only if its SBM_NO is 18, 21, 25, 27 or 35 and it has at least one detail row; every
            // other header row ends as N.
            foreach (DataRow rowHeader in dtObjectivesHeader.Rows)
            {
                // SBM_NO is placed in the filter unquoted. When it is empty, the literal word null
                // is used so that the expression still parses.
                dr = dtObjectivesDetail.Select("SBM_NO = " + ((string.IsNullOrEmpty(Convert.ToString(rowHeader["SBM_NO"])) ? "null" : Convert.ToString(rowHeader["SBM_NO"]))));
                // Example: a header with SBM_NO 35 set to Y by goalsNotConfirmed keeps Y if the
                // detail table has rows with SBM_NO 35, while a header with SBM_NO 31 turns N
                // whether or not it has detail rows.
                if (dr.Length == 0)
                    rowHeader["NEW_YN"] = "N";
                else if (dr.Length > 0 && (Convert.ToString(rowHeader["SBM_NO"]) != "18" && Convert.ToString(rowHeader["SBM_NO"]) != "21" && Convert.ToString(rowHeader["SBM_NO"]) != "25" && Convert.ToString(rowHeader["SBM_NO"]) != "27" && Convert.ToString(rowHeader["SBM_NO"]) != "35"))
                    rowHeader["NEW_YN"] = "N";
            }
        }
        return dtObjectivesHeader;
    }
    #endregion

    #region Restriction Data Evaluation Methods
    /// <summary>
    /// Reads the page-level fields statusDesc and dt and resets count and i, so it depends on
    /// statusDesc being set before the call. It returns an empty string whenever no branch assigns
    /// a result.
    /// </summary>
    private string EvaluateRestrictionData(DataTable dtDetail, string restrictedFromDate, string workflowEmpNo, string rbtnActionName, string aprvlStatus)
    {
        #region Code Desc
        // 1. Returns No Restrictions (NoRestrictions) ie., Record can be saved, 
        // 2. Only fn goals (kskpNotAccepted) record can be saved, as Appraiser Has not accepted KSKP to Evaluate fn goals.
        // 3. Restriction as okay, If its a initial appraisal and if RM clicks on the link and they get msg that fn needs to be accepted so as to mark okay to proceed
        // 4. Returns 'kskpNotSaved' as, Records cannot be saved, As KSKP not saved, so it cannot be viewed
        #endregion

        string result = "";
        // Clears shared page counters, so any caller holding values in count or i loses them after
        // this call.
        count = 0; i = 0;

        // Returns "Restriction Okay", if have started the Appraisal
        if (statusDesc == "Restriction Okay")
        {
            Logger.Message("Started Appraisal");
            result = "Restriction Okay";
        }

        // Returns "Restriction Okay To Save", while other reporting managers/ workflow employee will not be able to make any changes
        else if (statusDesc == "Restriction Okay To Save")
        {
            Logger.Message("Error Record Status is 16 for a appraisal which has not been started at all.");
            result = "Restriction Okay To Save";
        }

        // Goals Accepted Restriction
        else if (restrictedFromDate != null && string.IsNullOrEmpty(workflowEmpNo) && rbtnActionName == "rbtnFieldConfirmObjective")
        {
            Logger.Message("Base Restriction - " + restrictedFromDate);
            Logger.Message("STEP 1");
            if (statusDesc == "Awaiting your acceptance to start appraisal" || statusDesc == "Awaiting Reviewing HOD confirmation"
                        || statusDesc == "Awaiting Reviewer Confirmation" || statusDesc == "Awaiting Reporting Manager's Acceptance for KSA/KRA")
            {
                Logger.Message("Step 1 - Awaiting Goals Acceptance");
                result = "restrictRecordCantSave";
                Logger.Message("Awaiting Goals Acceptance");
            }
            else if (statusDesc == "Restricted Record, FN Goals Not Needed")
            {
                Logger.Message("Step 1 - Restricted Record, FN Goals Not Needed");
                result = "restrictRecordCantSave";
                Logger.Message("Restricted Record, FN Goals Not Needed");
            }
            else if (statusDesc == "Awaiting Reviewer Acceptance" || statusDesc == "Awaiting Reviewee Confirmation")
            {
                Logger.Message("Step 1 - Goals Agreed, Awaiting Employee/ Reviewer Acceptance");
                result = "restrictRecordCanSave";
                Logger.Message("Goals Agreed, Awaiting Employee/ Reviewer Acceptance");
            }
            else if (statusDesc == "FN Goals Pending")
            {
                Logger.Message("Step 1 - FN Goals Pending");
                // The result is set only when this lookup returns rows. With no rows, the result
                // stays empty and the method reports no restriction for this status.
                dt = Get_KSKP_Initiated_Or_Not(workflowEmpNo);
                Logger.Message(GetQuery.koopid(workflowEmpNo));
                if (dt.Rows.Count > 0)
                {
                    Logger.Message("KSKP Initiated, FN Restriction");
                    result = "kskpInitiatedNotAccepted";
                }
            }
            else if (statusDesc == "KSKP Rejected")
            {
                Logger.Message("Step 1 - System Error, KSKP Rejected but Pending with reporting empno");
                result = "kskpRejectedButPending";
                Logger.Message("System Error, KSKP Rejected but Pending with reporting empno");
            }
            else
                Logger.Message("Appraisal Over");
        }

        // KSKP Restriction
        else if (restrictedFromDate != null && string.IsNullOrEmpty(workflowEmpNo) &&
            (rbtnActionName == "rbtnViewKsKp" || rbtnActionName == "rbtnAcceptKsKp" || rbtnActionName == "rbtnSendBackKsKp" || rbtnActionName == "rbtnSubmitKsKp"))
        {
            Logger.Message("Plan Review Restriction - " + restrictedFromDate);
            Logger.Message("STEP 2");
            if (statusDesc == "Awaiting your acceptance to start appraisal" || statusDesc == "Awaiting Reporting Manager's Acceptance for KSA/KRA"
                || statusDesc == "Awaiting Reviewing HOD confirmation" || statusDesc == "Awaiting Reviewer Confirmation")
            {
                Logger.Message("Step 2 - Awaiting Kskp acceptance from either Employee/ Reporting Manager/ Hod/ Reviewer");
                result = "restrictRecordCantSave";
                Logger.Message("Awaiting Goals Acceptance");
            }
            else if (statusDesc == "Restricted Record, FN Goals Not Needed")
            {
                Logger.Message("Step 2 - Restricted Record, FN Goals Not Needed");
                result = "restrictRecordCantSave";
                Logger.Message("Restricted Record, FN Goals Not Needed");
            }
            else if (statusDesc == "Awaiting Reviewer Acceptance" || statusDesc == "Awaiting Reviewee Confirmation")
            {
                Logger.Message("Step 2 - KSKP Acceptance");
                result = "restrictRecordCanOnlyView";
                Logger.Message("Awaiting Kskp Acceptance");
            }
            else if (statusDesc == "FN Goals Pending")
            {
                Logger.Message("Step 2 - FN Goals Pending");
                dt = Get_KSKP_Initiated_Or_Not(workflowEmpNo);
                Logger.Message(GetQuery.koopid(workflowEmpNo));
                if (dt.Rows.Count > 0)
                {
                    Logger.Message("KSKP Initiated, FN Restriction");
                    result = "kskpInitiatedNotAccepted";
                }
            }
            else if (statusDesc == "KSKP Rejected")
            {
                Logger.Message("Step 2 - KSKP Rejected");
                result = "kskpRejectedButPending";
                Logger.Message("System Error, KSKP Rejected but Pending with reporting empno");
            }
            else
                Logger.Message("Appraisal Over");
        }

        return result;
    }
    #endregion

    #region Check Update Needed for Document Methods
    /// <summary>
    /// Returns true if at least one row of dt has APPR_STATUS 26 or 27. An empty table or one with
    /// no such rows returns false. A dt without an APPR_STATUS column makes Select throw.
    /// </summary>
    private bool CheckDocUpdateNeeded(DataTable dt)
    {
        #region Code desc
        // For RM/ Hod/ Reviewer to Update Any Documents
        #endregion

        bool updateDoc = false;

        // Convert.ToChar(34) is the double-quote character, so the filter reads APPR_STATUS IN
        // ("26","27"). These are string literals, so the column values are compared as text.
        DataRow[] row = dt.Select("APPR_STATUS IN (" + Convert.ToChar(34) + "26" + Convert.ToChar(34) + "," + Convert.ToChar(34) + "27" + Convert.ToChar(34) + ")");

        if (row.Length > 0)
            updateDoc = true;

        return updateDoc;
    }
    #endregion
    #endregion
    #endregion

    #region Page Layout Methods
    #region Document Upload Layout
    /// <summary>
    /// Replaces the pnlViewDocument field with a new panel on every call, so it should run once per
    /// control-tree build. The hidden upload table is nested inside it, after the opening literal.
    /// </summary>
    private Panel BuildViewDocumentPanel()
    {
        pnlViewDocument = new Panel();
        // Applies the page's style sheet theme skin for Panel to this control created in code, as
        // every builder in this file does for its controls.
        pnlViewDocument.ApplyStyleSheetSkin(this);
        pnlViewDocument.ID = "pnlViewDocument";
        pnlViewDocument.Controls.Add(BuildViewDocumentStartLiteral());
        pnlViewDocument.Controls.Add(BuildDocUploadTable());
        pnlViewDocument.Controls.Add(new LiteralControl("\r\n                                "));
        return pnlViewDocument;
    }

    /// <summary>
    /// The table starts with Visible false, so ASP.NET renders none of its rows until other code
    /// sets tblDocUpload.Visible to true.
    /// </summary>
    private HtmlTable BuildDocUploadTable()
    {
        tblDocUpload = new HtmlTable();
        tblDocUpload.Attributes["class"] = "table table-bordered";
        tblDocUpload.ID = "tblDocUpload";
        tblDocUpload.Visible = false;
        AddDocUploadRows(tblDocUpload.Rows);
        return tblDocUpload;
    }

    /// <summary>
    /// Rows render in the order they are added: the header, then the self row, then levels 1
    /// through 5.
    /// </summary>
    private void AddDocUploadRows(HtmlTableRowCollection rows)
    {
        rows.Add(BuildDocUploadHeaderRow());
        rows.Add(BuildLevelSelfRow());
        rows.Add(BuildLevel1Row());
        rows.Add(BuildLevel2Row());
        rows.Add(BuildLevel3Row());
        rows.Add(BuildLevel4Row());
        rows.Add(BuildLevel5Row());
    }

    /// <summary>
    /// Returns raw HTML that closes the current cell and row and opens a new row and cell. It only
    /// produces valid markup when placed inside an already open table cell.
    /// </summary>
    private LiteralControl BuildCellBreakLiteral()
    {
        return new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
    }

    /// <summary>
    /// Builds the note and attach controls from literal HTML fragments around server controls. The
    /// div and table opened in one literal are closed in later literals, so the fragments must stay
    /// in this order. It also reassigns the ltrFileSize, lblEmpSaveNote, lblHodSaveNote, lUpload,
    /// FileUpload1 and btnSaveDoc fields.
    /// </summary>
    private Panel BuildUploadPanel()
    {
        pnlUpload = new Panel();
        pnlUpload.ApplyStyleSheetSkin(this);
        pnlUpload.ID = "pnlUpload";

        pnlUpload.Controls.Add(new LiteralControl("\r\n                                    <div class=\"NoteHead\">\r\n                                        Note *\r\n                                        <span class=\"float-right\" id=\"localStorageIcon\"></span>\r\n                                    </div>\r\n                                    <div class=\"NoteBody\">\r\n                                        "));
        pnlUpload.Controls.Add(new LiteralControl("\r\n                                        "));

        ltrFileSize = new Literal();
        ltrFileSize.ID = "ltrFileSize";
        pnlUpload.Controls.Add(ltrFileSize);

        // The 15-character file-name limit is only stated to the user here; nothing in this method
        // enforces it.
        pnlUpload.Controls.Add(new LiteralControl("\r\n                                        <br />\r\n                                        File Name should be less than 15 characters.\r\n                                        "));

        lblEmpSaveNote = new Label();
        lblEmpSaveNote.ApplyStyleSheetSkin(this);
        lblEmpSaveNote.ID = "lblEmpSaveNote";
        // The label text starts with a br tag, so the note appears on its own line under the
        // file-size text when the label is visible.
        lblEmpSaveNote.Text = "<br /> You can attach document while Submit for Approval";
        pnlUpload.Controls.Add(lblEmpSaveNote);

        pnlUpload.Controls.Add(new LiteralControl("\r\n                                        "));

        lblHodSaveNote = new Label();
        lblHodSaveNote.ApplyStyleSheetSkin(this);
        lblHodSaveNote.ID = "lblHodSaveNote";
        lblHodSaveNote.Text = "<br /> To save attached docs, kindly use save document button.";
        pnlUpload.Controls.Add(lblHodSaveNote);

        pnlUpload.Controls.Add(new LiteralControl("\r\n                                    </div>\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));

        lUpload = new Label();
        lUpload.ApplyStyleSheetSkin(this);
        lUpload.ID = "lUpload";
        lUpload.Text = "Attach Docs";
        pnlUpload.Controls.Add(lUpload);

        pnlUpload.Controls.Add(new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));

        FileUpload1 = new FileUpload();
        FileUpload1.ApplyStyleSheetSkin(this);
        FileUpload1.ID = "FileUpload1";
        pnlUpload.Controls.Add(FileUpload1);

        pnlUpload.Controls.Add(new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));

        // The save button starts hidden but is already wired to btnSaveDoc_Click, so showing it
        // later is enough for its postback to reach that handler.
        btnSaveDoc = new Button();
        btnSaveDoc.ApplyStyleSheetSkin(this);
        btnSaveDoc.ID = "btnSaveDoc";
        btnSaveDoc.Text = "Save Document";
        btnSaveDoc.Visible = false;
        btnSaveDoc.Click += btnSaveDoc_Click;
        pnlUpload.Controls.Add(btnSaveDoc);

        pnlUpload.Controls.Add(new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
        return pnlUpload;
    }

    /// <summary>
    /// Holds a fixed Auto Self Appraisal notice. Visibility is not set here, so it renders by
    /// default until other code hides it.
    /// </summary>
    private Panel BuildDoSelfFullAppraisalMsgPanel()
    {
        pnlDoSelfFullAppraisalMsg = new Panel();
        pnlDoSelfFullAppraisalMsg.ApplyStyleSheetSkin(this);
        pnlDoSelfFullAppraisalMsg.ID = "pnlDoSelfFullAppraisalMsg";
        pnlDoSelfFullAppraisalMsg.Controls.Add(new LiteralControl("\r\n                                    <div class='appraisalDoSelfFullAppraisal'>\r\n                                        * Auto Self Appraisal\r\n                                    </div>\r\n                                "));
        return pnlDoSelfFullAppraisalMsg;
    }

    /// <summary>
    /// Closes a cell, a row and a table that were opened by earlier fragments, so it must be added
    /// after them in the same container.
    /// </summary>
    private LiteralControl BuildUploadSectionEndLiteral()
    {
        return new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                    ");
    }
    #endregion

    #region Tab Layout
    private LiteralControl BuildTabTableStartLiteral()
    {
        // Opens the tab table and its button row without closing them, so the tab cells must be
        // added right after it and closing markup must follow.
        return new LiteralControl("\r\n                        <table class=\"tabTable appraisalTableFullWidth\" cellspacing=\"0\">\r\n                            <tr class=\"appraisal_a_Buttons\">\r\n                                ");
    }

    private LiteralControl BuildTabSeparatorLiteral()
    {
        return new LiteralControl("\r\n                                ");
    }

    /// <summary>
    /// Gives every tab link the same checkUnsavedData CSS class and the given click handler, so all
    /// tabs share any script or style rule keyed to that class.
    /// </summary>
    private LinkButton CreateTabLink(string id, string text, EventHandler click)
    {
        LinkButton link = new LinkButton();
        link.ApplyStyleSheetSkin(this);
        link.ID = id;
        link.CssClass = "checkUnsavedData";
        link.Text = text;
        link.Click += click;
        return link;
    }

    /// <summary>
    /// Creates a td cell, sets its class and ID, and puts the link between whitespace literals so
    /// the rendered HTML keeps the same indentation as the markup page.
    /// </summary>
    private HtmlTableCell CreateTabCell(string id, string cssClass, LinkButton link)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["class"] = cssClass;
        cell.ID = id;
        cell.Controls.Add(new LiteralControl("\r\n                                    "));
        cell.Controls.Add(link);
        cell.Controls.Add(new LiteralControl("\r\n                                "));
        return cell;
    }

    /// <summary>
    /// The Instructions tab also gets tdNoLeft, which the other tabs do not. Both the link and its
    /// cell are kept in page fields.
    /// </summary>
    private HtmlTableCell BuildInstructionViewTab()
    {
        lnkBtnInstructionView = CreateTabLink("lnkBtnInstructionView", "Instructions", lnkBtnInstructionView_Click);
        tabInstructionView = CreateTabCell("tabInstructionView", "tdNoLeft tabHeader tabHeaderShow", lnkBtnInstructionView);
        return tabInstructionView;
    }

    /// <summary>
    /// Stores the link and the cell in lnkBtnSelfAppraisalView and tabSelfAppraisalView, replacing
    /// any earlier instances.
    /// </summary>
    private HtmlTableCell BuildSelfAppraisalViewTab()
    {
        lnkBtnSelfAppraisalView = CreateTabLink("lnkBtnSelfAppraisalView", "Self Appraisal", lnkBtnSelfAppraisalView_Click);
        tabSelfAppraisalView = CreateTabCell("tabSelfAppraisalView", "tabHeader tabHeaderShow", lnkBtnSelfAppraisalView);
        return tabSelfAppraisalView;
    }

    /// <summary>
    /// Both the KSA / KRA link and its cell are kept in fields, so the handler and later code can
    /// reach this tab.
    /// </summary>
    private HtmlTableCell BuildKsaKraViewTab()
    {
        lnkBtnKSA_KRAView = CreateTabLink("lnkBtnKSA_KRAView", "KSA / KRA", lnkBtnKSA_KRAView_Click);
        tabKSA_KRAView = CreateTabCell("tabKSA_KRAView", "tabHeader tabHeaderShow", lnkBtnKSA_KRAView);
        return tabKSA_KRAView;
    }

    /// <summary>
    /// The Goals tab is built the same way as the other view tabs, with the shared tab classes and
    /// its own click handler.
    /// </summary>
    private HtmlTableCell BuildGoalsViewTab()
    {
        lnkBtnGoalsView = CreateTabLink("lnkBtnGoalsView", "Goals", lnkBtnGoalsView_Click);
        tabGoalsView = CreateTabCell("tabGoalsView", "tabHeader tabHeaderShow", lnkBtnGoalsView);
        return tabGoalsView;
    }

    /// <summary>
    /// The Promotion Information tab is the last builder here. It uses the same classes as the
    /// other non-first tabs, so only the instructions tab differs in style.
    /// </summary>
    private HtmlTableCell BuildPromoInfoViewTab()
    {
        lnkBtnPromoInfoView = CreateTabLink("lnkBtnPromoInfoView", "Promotion Information", lnkBtnPromoInfoView_Click);
        tabPromoInfoView = CreateTabCell("tabPromoInfoView", "tabHeader tabHeaderShow", lnkBtnPromoInfoView);
        return tabPromoInfoView;
    }
    #endregion
    #endregion
}
