/*
 * Handles server-side events for the candidate pre-joining page. cboFields decides which search
 * inputs show; ImageButton3_Click turns the chosen field and schedule filter into a parameter
 * string and binds matching rows to dbg1. btnSave_Click copies form values and session user
 * details onto objOSchedule before one SavepCandDetails call, and btnDelete_Click and the menu's
 * Delete item remove the current record. hdnMirrorSno holds the key of the record being worked on,
 * and editid tells save whether to skip the duplicate-code check. Each handler catches any
 * exception and shows its message through messageMgr instead of letting it reach the page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using BaseClsHR;
using System.Net.NetworkInformation;
using CrystalDecisions.Shared;

public partial class Recr_CandidateDetails : System.Web.UI.Page
{
    #region --- Events Section ---

    /// <summary>
    /// Starts by hiding the search button, box and "=" label, then shows only what the selected
    /// item's display text needs. Text that matches none of the cases leaves all of them hidden.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            ImageButton3.Visible = false;
            txtSearch.Visible = false;
            lbl1.Text = "Search for :";
            Label25.Visible = false;

            if (cboFields.SelectedItem.Text == "Code")
            {
                ImageButton3.Visible = true;
                txtSearch.Visible = true;
                txtSearch.Text = "";
            }
            else if (cboFields.SelectedItem.Text == "Name")
            {
                ImageButton3.Visible = true;
                txtSearch.Visible = true;
                txtSearch.Text = "";
            }
            else if (cboFields.SelectedItem.Text == "Status")
            {
                ImageButton3.Visible = false;
                txtSearch.Visible = false;
                txtSearch.Text = "";
            }
            else if (cboFields.SelectedItem.Text == "From")
            {
                ImageButton3.Visible = false;
                txtSearch.Visible = true;
                txtSearch.Text = "";
                // For From, key presses and pasting are cancelled in the browser, so the box
                // cannot be typed into; ImageButton4 is shown next to it.
                txtSearch.Attributes.Add("onkeydown", "return false;");
                txtSearch.Attributes.Add("onpaste", "return false;");
                txtSearch.Attributes.Add("onkeypress", "return false;");
                ImageButton4.Visible = true;
            }
            else if (cboFields.SelectedItem.Text == "To")
            {
                ImageButton3.Visible = false;
                txtSearch.Visible = true;
                txtSearch.Text = "";
                // The To case shows the box and ImageButton4 but does not add the key-blocking
                // attributes itself.
                ImageButton4.Visible = true;
                // the From date must be picked before the To date
                if (txtFrm.Text.Trim() == "")
                {
                    messageMgr.ShowError("Pls. enter From First...");
                    // Moves the list back to the item at index 1 and hides the box and
                    // ImageButton4 again, then returns so no other state changes.
                    cboFields.SelectedIndex = 1;
                    txtSearch.Visible = false; ImageButton4.Visible = false;
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            messageMgr.ShowError(ex.Message);
        }
    }

    /// <summary>
    /// Saves the candidate's pre-joining details. Unless editid is "1", it first counts rows that
    /// have the same SelCode but a different Code, and stops with an error if any exist.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (editid.Value != "1")
            {
                long nCount = 0;
                // Single quotes are doubled before being placed inside the SQL text, so a code
                // such as O'Neil is sent as O''Neil and stays one literal.
                nCount = objOSchedule.CheckDuplicates(" Where SelCode = '" + txtRefNo.Text.Trim().Replace("'", "''") + "'" + " And Code <> '" + hdnMirrorSno.Value.Replace("'", "''") + "'");
                if (nCount > 0)
                {
                    messageMgr.ShowError("Display Code already exists...");
                    return;
                }
            }
            // "01/01/1753" reads the same under day-first and month-first cultures, and equals the
            // earliest date SQL Server's datetime type accepts. It is written for any blank date
            // below.
            DateTime nReqDate = Convert.ToDateTime("01/01/1753");
            objOSchedule.PContact = txtCanName.Text.Trim();
            objOSchedule.SelCode = txtRefNo.Text.Trim();
            objOSchedule.SupJobDesc = txtSJobDesc.Text.Trim();
            objOSchedule.PCmpName = txtCompName.Text.Trim();
            objOSchedule.PCmpAdd = txtCompAdd.Text.Trim();
            objOSchedule.PGrade = txtGrade.Text.Trim();
            objOSchedule.Misc1 = txtDept.Text.Trim();
            objOSchedule.Misc2 = txtBranch.Text.Trim();

            // A filled date is parsed with the current culture and written as dd/MMM/yyyy, so
            // "05-Jan-24" becomes "05/Jan/2024"; a blank becomes "01/Jan/1753". Text that cannot
            // be parsed throws, and the catch shows the message without saving.
            objOSchedule.DateOfJoin = (txtJoinDt.Text.Trim() != "") ? Convert.ToDateTime(txtJoinDt.Text.Trim()).ToString("dd/MMM/yyyy") : "" + nReqDate.ToString("dd/MMM/yyyy") + "";
            objOSchedule.Misc3 = txtShiftCharge.Text.Trim();
            objOSchedule.Misc4 = txtRecrCost.Text.Trim();
            objOSchedule.Misc5 = txtConsultFee.Text.Trim();
            objOSchedule.ConclDate = (txtCnfm.Text.Trim() != "") ? Convert.ToDateTime(txtCnfm.Text.Trim()).ToString("dd/MMM/yyyy") : "" + nReqDate.ToString("dd/MMM/yyyy") + "";

            // The status is taken from lblStatus rather than from an input, so it only changes if
            // lblStatus was set earlier.
            objOSchedule.Status = lblStatus.Text;

            objOSchedule.JoinBonus = txtJoinBonus.Text.Trim();
            objOSchedule.ProbationDt = (txtProbDt.Text.Trim() != "") ? Convert.ToDateTime(txtProbDt.Text.Trim()).ToString("dd/MMM/yyyy") : "" + nReqDate.ToString("dd/MMM/yyyy") + "";
            objOSchedule.PropDate = (txtPrpsdDt.Text.Trim() != "") ? Convert.ToDateTime(txtPrpsdDt.Text.Trim()).ToString("dd/MMM/yyyy") : "" + nReqDate.ToString("dd/MMM/yyyy") + "";
            objOSchedule.Position = txtPostn.Text.Trim();
            objOSchedule.Gender = cboGender.SelectedValue;
            // Blank age, experience and salary boxes become 0. Non-numeric text makes
            // Convert.ToInt32 throw, so SavepCandDetails is never reached.
            objOSchedule.MinAge = Convert.ToInt32((txtLowAge.Text.Trim() != "" ? txtLowAge.Text.Trim() : "0"));
            objOSchedule.MaxAge = Convert.ToInt32((txtHghAge.Text.Trim() != "" ? txtHghAge.Text.Trim() : "0"));
            objOSchedule.MinExp = Convert.ToInt32((txtLowExp.Text.Trim() != "" ? txtLowExp.Text.Trim() : "0"));
            objOSchedule.MaxExp = Convert.ToInt32((txtHghExp.Text.Trim() != "" ? txtHghExp.Text.Trim() : "0"));
            objOSchedule.MinSalary = Convert.ToInt32((txtLowSal.Text.Trim() != "" ? txtLowSal.Text.Trim() : "0"));
            objOSchedule.MaxSalary = Convert.ToInt32((txtHghSal.Text.Trim() != "" ? txtHghSal.Text.Trim() : "0"));

            // Passes editid and hdnMirrorSno so the save can tell an update of the record keyed by
            // hdnMirrorSno from a new one.
            objOSchedule.UpdationMode = editid.Value;
            objOSchedule.MirrorSrNo = hdnMirrorSno.Value;

            // Each Session value is read with ToString, so a missing key throws and the save stops
            // in the catch block.
            objOUser.Username = Session["UserName"].ToString();
            objOUser.ClientName = Session["DBConnection"].ToString();
            objOUser.AppLocation = Session["AppLocation"].ToString();
            objOSchedule.UserName = objOUser.Username;
            objOSchedule.IPAddress = objOUser.GetIPAddress();
            objOSchedule.MacAddress = objOUser.GetMacAddress();
            objOSchedule.ClientName = objOUser.ClientName;
            objOSchedule.AppLocation = objOUser.AppLocation;

            // Runs only after every property above is set; it uses whatever values objOSchedule
            // holds at this point.
            objOSchedule.SavepCandDetails();

            messageMgr.ShowSuccess(UtilityModule.validateMessage("Record updated successfully."));
            // After a save, the grid is reloaded, Delete is disabled until another record is
            // picked, and pnlCtrl is rebuilt.
            FillGrid();
            btnDelete.Enabled = false;
            CreateControls(pnlCtrl, "fields", "");
        }
        catch (Exception ex)
        {
            messageMgr.ShowError(ex.Message);
        }
    }

    /// <summary>
    /// Runs the candidate search. strFilter first gets a search value from the chosen field. A
    /// WHERE clause is then picked from cboSchedule's index, and strParameters is built from the
    /// field index and strFilter. Finally the switch picks the view to query.
    /// </summary>
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            DataSet ds = null;
            string strFilter = "";
            string strParameters;
            int intCnt = 0;

            if (cboFields.SelectedItem.Text == "Name")
            {
                if (txtSearch.Text.Trim() != "")
                {
                    strFilter = txtSearch.Text.Trim();
                }
            }

            if (cboFields.SelectedItem.Text == "Status")
            {
                // Maps list position to status text, for example index 3 gives "Probation Met" and
                // index 6 gives "Left Service". Any other index leaves strFilter as it was.
                if (cboStatus.SelectedIndex == 0)
                {
                    strFilter = "Selected";
                }
                else if (cboStatus.SelectedIndex == 1)
                {
                    strFilter = "Joined";
                }
                else if (cboStatus.SelectedIndex == 2)
                {
                    strFilter = "Dropped";
                }
                else if (cboStatus.SelectedIndex == 3)
                {
                    strFilter = "Probation Met";
                }
                else if (cboStatus.SelectedIndex == 4)
                {
                    strFilter = "Left since Probation";
                }
                else if (cboStatus.SelectedIndex == 5)
                {
                    strFilter = "On Notice";
                }
                else if (cboStatus.SelectedIndex == 6)
                {
                    strFilter = "Left Service";
                }
            }

            if (cboFields.SelectedItem.Text == "Code/RefNo.")
            {
                if (txtSearch.Text.Trim() != "")
                {
                    strFilter = txtSearch.Text.Trim();
                }
            }

            if (cboFields.SelectedItem.Text == "From")
            {
                if (txtSearch.Text.Trim() != "")
                {
                    strFilter = txtSearch.Text.Trim();

                    // A blank From box stops the search with an error before any query runs.
                    if (ValidateDate("txtDate") == false)
                    {
                        messageMgr.ShowError("Please enter a valid date." + Format + ".");
                        return;
                    }
                }
                else
                {
                    messageMgr.ShowError("Please enter a valid date...");
                    return;
                }
            }

            // Index 0 keeps every row whose schedule name is not 'Blank'. Index 1 keeps rows with
            // no selection code and index 2 rows with one, while 3 and 4 combine the schedule
            // check with those selection tests.
            if (cboSchedule.SelectedIndex == 0)
            {
                strFilter = "Where K.schdlname <> 'Blank'";
            }
            else if (cboSchedule.SelectedIndex == 1)
            {
                strFilter = "Where E.selcode Is Null";
            }
            else if (cboSchedule.SelectedIndex == 2)
            {
                strFilter = "Where E.selcode Is Not Null";
            }
            else if (cboSchedule.SelectedIndex == 3)
            {
                strFilter = "Where K.schdlname <> 'Blank' And E.selcode Is Null";
            }
            else if (cboSchedule.SelectedIndex == 4)
            {
                strFilter = "Where K.schdlname <> 'Blank' And E.selcode  Is Not Null";
            }

            // Pipe-separated parameters, for example field index 2 with schedule index 1 gives
            // "2|Where E.selcode Is Null|N".
            strParameters = cboFields.SelectedIndex + "|" + strFilter + "|" + "N";
            // Within each case, cboSchedule index 0 reads V_CandListToBePlkdStatus, 1 reads
            // ...SrStatus, 2 reads ...Sel, and any other index reads ...SchdulStatus. A field text
            // with no case leaves ds null, so the grid is cleared below.
            switch (cboFields.SelectedItem.Text)
            {

                case "Status":
                case "Name":
                    if (cboSchedule.SelectedIndex == 0)
                    {
                        ds = objFile.GetSearchRecord("V_CandListToBePlkdStatus", strParameters, Session["DBConnection"].ToString());
                        lblResult.Text = "No records found for the search criteria...";
                    }
                    else if (cboSchedule.SelectedIndex == 1)
                    {
                        ds = objFile.GetSearchRecord("V_CandListToBePlkdSrStatus", strParameters, Session["DBConnection"].ToString());
                        lblResult.Text = "No records found for the search criteria...";
                    }
                    else if (cboSchedule.SelectedIndex == 2)
                    {
                        ds = objFile.GetSearchRecord("V_CandListToBePlkdSel", strParameters, Session["DBConnection"].ToString());
                        lblResult.Text = "No records found for the search criteria...";
                    }
                    else
                    {
                        ds = objFile.GetSearchRecord("V_CandListToBePlkdSchdulStatus", strParameters, Session["DBConnection"].ToString());
                        lblResult.Text = "No records found for the search criteria...";
                    }

                    break;

                case "Schedule":
                    ds = objFile.GetSearchRecord("V_CandListToBePlkdSchdulStatus", strParameters, Session["DBConnection"].ToString());
                    lblResult.Text = "No records found for the search criteria...";
                    break;

                case "From":
                    if (cboSchedule.SelectedIndex == 0)
                    {
                        ds = objFile.GetSearchRecord("V_CandListToBePlkdStatus", strParameters, Session["DBConnection"].ToString());
                        lblResult.Text = "No records found for the search criteria...";
                    }
                    else if (cboSchedule.SelectedIndex == 1)
                    {
                        ds = objFile.GetSearchRecord("V_CandListToBePlkdSrStatus", strParameters, Session["DBConnection"].ToString());
                        lblResult.Text = "No records found for the search criteria...";
                    }
                    else if (cboSchedule.SelectedIndex == 2)
                    {
                        ds = objFile.GetSearchRecord("V_CandListToBePlkdSel", strParameters, Session["DBConnection"].ToString());
                        lblResult.Text = "No records found for the search criteria...";
                    }
                    else
                    {
                        ds = objFile.GetSearchRecord("V_CandListToBePlkdSchdulStatus", strParameters, Session["DBConnection"].ToString());
                        lblResult.Text = "No records found for the search criteria...";
                    }
                    break;

                case "To":
                    if (cboSchedule.SelectedIndex == 0)
                    {
                        ds = objFile.GetSearchRecord("V_CandListToBePlkdStatus", strParameters, Session["DBConnection"].ToString());
                        lblResult.Text = "No records found for the search criteria...";
                    }
                    else if (cboSchedule.SelectedIndex == 1)
                    {
                        ds = objFile.GetSearchRecord("V_CandListToBePlkdSrStatus", strParameters, Session["DBConnection"].ToString());
                        lblResult.Text = "No records found for the search criteria...";
                    }
                    else if (cboSchedule.SelectedIndex == 2)
                    {
                        ds = objFile.GetSearchRecord("V_CandListToBePlkdSel", strParameters, Session["DBConnection"].ToString());
                        lblResult.Text = "No records found for the search criteria...";
                    }
                    else
                    {
                        ds = objFile.GetSearchRecord("V_CandListToBePlkdSchdulStatus", strParameters, Session["DBConnection"].ToString());
                        lblResult.Text = "No records found for the search criteria...";
                    }
                    break;
            }
            // Results must arrive in a table named "Search". If ViewState["Columns"] is unset,
            // Convert.ToInt32 gives 0 for the column count passed to CreateTable.
            if (ds != null && ds.Tables["Search"].Rows.Count > 0)
            {
                btnDelete.Enabled = true;
                dbg1.DataSource = ds;
                dbg1.DataBind();
                CreateTable(Convert.ToInt32(ViewState["Columns"]), ds);
                EditCandidateRecord();
            }
            else
            {
                // With no rows, the grid is emptied and Delete is disabled, since there is nothing
                // selected to remove.
                dbg1.DataSource = null; dbg1.DataBind();
                btnDelete.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            messageMgr.ShowError(ex.Message);
        }
    }

    /// <summary>
    /// Deletes the record whose key is in hdnMirrorSno. Then it reloads the grid, shows the temp
    /// table, disables Delete and rebuilds pnlCtrl.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            objOSchedule.MirrorSrNo = hdnMirrorSno.Value;
            objOSchedule.DeletepMRFTrans();

            FillGrid();
            messageMgr.ShowSuccess(UtilityModule.validateMessage("Record deleted successfully."));
            grdTempTable.Visible = true;
            btnDelete.Enabled = false;
            CreateControls(pnlCtrl, "fields", "");
        }
        catch (Exception ex)
        {
            messageMgr.ShowError(ex.Message);
        }
    }

    /// <summary>
    /// Add New only disables Delete. Delete either removes a PMS form or clears the dgTotalLeave
    /// inputs, depending on Label1's text.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            switch (e.Item.Value)
            {
                case "Add New":
                    btnDelete.Enabled = false;
                    break;

                case "Delete":

                    if (Label1.Text == "PMS Form")
                    {
                        // The PMS form is deleted by the key in AttachMRFSrno, copied from
                        // hdnMirrorSno. Afterwards the MRF grid and its details are refreshed and
                        // pnlCtrl is rebuilt.
                        objOSchedule.AttachMRFSrno = hdnMirrorSno.Value;
                        objOSchedule.DeletePMSFormMaster();
                        lblResult.Text = "PMS opened/submitted is deleted Successfully.";
                        FillGridMRF();
                        ShowFMIFDetails();
                        CreateControls(pnlCtrl, "fields", "");
                    }
                    else
                    {
                        // Only the direct children of dgTotalLeave are cleared. HiddenFields and
                        // TextBoxes are emptied, and DropDownLists go back to their first item.
                        foreach (Control ct in this.dgTotalLeave.Controls)
                        {
                            if (ct is HiddenField)
                            {
                                ((System.Web.UI.WebControls.HiddenField)(ct)).Value = "";
                            }
                            else if (ct is TextBox)
                            {
                                ((System.Web.UI.WebControls.TextBox)(ct)).Text = "";
                            }
                            else if (ct is DropDownList)
                            {
                                ((System.Web.UI.WebControls.DropDownList)(ct)).SelectedIndex = 0;
                            }
                        }
                        // This branch rebuilds pnlCtrl1, while the PMS branch rebuilds pnlCtrl.
                        CreateControls(pnlCtrl1, "fields", "");
                    }

                    // Runs for both Delete branches, so the temp table is shown again either way.
                    grdTempTable.Visible = true;
                    break;
            }
        }

        catch (Exception ex)
        {
            messageMgr.ShowError(ex.Message);
        }
    }
    #endregion
}
