/*
 * Runs a web page where an employee requests short leave. btnSubmit_Click checks the request field
 * by field and then checks the employee's yearly short-leave minutes. After that it rebuilds the
 * process table and saves it. txtFromDate_TextChanged puts a new process table in ViewState, and
 * the submit and preview handlers read it back from there. Hidden fields hfPreview, hfWFStatus and
 * hfFlag carry state between postbacks, and the caption of btnSubmit sets the AppStatus and
 * WFStatus pair in every handler. btnPreview_Click saves and loads the PDF report only when
 * tbPreview is visible; otherwise it only switches panels.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class ShortLeave_ShortLeaveApp : System.Web.UI.Page
{
    /// <summary>
    /// Marks the header row as the table's header section, so the grid renders it inside a thead
    /// element rather than as a body row; when the grid has no header row to show, HeaderRow is
    /// null and nothing is changed.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.HeaderRow != null)
        {
            GridView1.HeaderRow.TableSection = TableRowSection.TableHeader;
        }
    }

    /// <summary>
    /// Validates the request in a fixed order and stops at the first failure with a browser alert.
    /// It then checks the yearly short-leave minutes and, when an earlier preview exists, rebuilds
    /// and saves the process table.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        // The panels are switched before any check runs, so even a rejected request leaves
        // btnSubmit hidden and btnPreview shown.
        tbSave.Visible = true;
        btnSubmit.Visible = false;
        btnPreview.Visible = true;
        tbPreview.Visible = false;
        // ErrStatus is a string flag holding "true" or "false" that is read once after the loop;
        // ErrorFlag1 also gates the final save further down.
        string ErrStatus = "false";
        bool ErrorFlag1 = false;

        // The do/while(false) body runs once; each failed check uses break to jump to the
        // ErrStatus test, so every later check can assume the earlier ones passed.
        do
        {
            if (txtFromDate.Text == "")
            {
                ErrStatus = "true";
                ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "ScriptTextFromDate", "<script language = 'javascript'>alert('Please enter Request Date.');</script>", false);
                break;
            }

            // The placeholder is matched together with its trailing space; an item whose text
            // differs in any character counts as a chosen type.
            if (ddlLeaveRequestType.SelectedItem.Text == "-Select- ")
            {
                ErrStatus = "true";
                ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "ScriptddlLeaveRequestType", "<script language = 'javascript'>alert('Please select Shot Leave Request Type.');</script>", false);
                break;
            }
            else if (ddlLeaveRequestType.SelectedValue == "1" || ddlLeaveRequestType.SelectedValue == "2" || ddlLeaveRequestType.SelectedValue == "6")
            {
            }
            else
            {
                if (ddlLeaveRequestType.SelectedValue == "4")
                {
                    // int.Parse throws on empty or non-numeric UdaValue instead of failing
                    // validation; a value of 0 or below blocks type 4 and the alert quotes that
                    // value.
                    if (int.Parse(UdaValue) <= 0)
                    {
                        ErrStatus = "true";
                        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "ScriptLeaveShort", "<script language = 'javascript'>alert('Your Short Leave Count is " + UdaValue + ".');</script>", false);
                        break;
                    }
                }

            }

            // lblAppDt.Text must parse as a date under the current culture, or Convert.ToDateTime
            // throws.
            DateTime Appdt = Convert.ToDateTime(lblAppDt.Text);

            // A false result stops the request without registering any alert in this handler.
            ErrorFlag1 = DBQChkFiscalStartDate.FunCheckPeriodStartDateForLeave(Appdt);

            if (ErrorFlag1 == false)
            {
                ErrStatus = "true";
                break;
            }

            // txtMinutes holds a number of minutes even though the alert text speaks of days; it
            // is checked here for emptiness and below for a positive whole number.
            if (string.IsNullOrEmpty(txtMinutes.Text))
            {
                ErrStatus = "true";
                ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "ScriptCheckDays", "<script language = 'javascript'>alert('Please Enter Days.');</script>", false);
                break;
            }

            if (string.IsNullOrEmpty(txttime.Text))
            {
                ErrStatus = "true";
                ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "ScriptCheckDays", "<script language = 'javascript'>alert('Please Select Time.');</script>", false);
                break;
            }

            // Convert.ToInt32 throws on text such as "1.5" or "abc", so only whole numbers reach
            // the range checks.
            int ChkMin = Convert.ToInt32(txtMinutes.Text);
            if (ChkMin <= 0)
            {
                ErrStatus = "true";
                ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "ScriptCheckDays", "<script language = 'javascript'>alert('Please Enter Days.');</script>", false);
                break;
            }

            int tmin = Convert.ToInt32(txtMinutes.Text);
            // hdnMinutes is reset to "0" on every submit and set to "1" only when the limit for
            // the chosen type is exceeded. Type 1 allows up to 120 minutes and every other type up
            // to 60, so 90 minutes passes for type 1 but is rejected for type 2.
            hdnMinutes.Value = "0";
            if (ddlLeaveRequestType.SelectedValue == "1")
            {
                if (tmin > 120)
                {
                    hdnMinutes.Value = "1";
                }

            }
            else
            {
                if (tmin > 60)
                {
                    hdnMinutes.Value = "1";
                }

            }

            if (hdnMinutes.Value == "1")
            {
                ErrStatus = "true";
                ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "ScriptCheckDays", "<script language = 'javascript'>alert('Please Enter correct Minutes.');</script>", false);
                break;
            }

            // The shift grid must have at least one row, and cells 0 to 5 of its first row must be
            // non-blank after trimming; the time rules below read that same row.
            if (GridView1.Rows.Count <= 0)
            {
                ErrStatus = "true";
                ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "ScriptCheckDays", "<script language = 'javascript'>alert('Please Check Shift Details.');</script>", false);
                break;
            }
            else
            {
                if (GridView1.Rows[0].Cells[0].Text.Trim() == "" || GridView1.Rows[0].Cells[1].Text.Trim() == "" || GridView1.Rows[0].Cells[2].Text.Trim() == "" || GridView1.Rows[0].Cells[3].Text.Trim() == "" || GridView1.Rows[0].Cells[4].Text.Trim() == "" || GridView1.Rows[0].Cells[5].Text.Trim() == "")
                {
                    ErrStatus = "true";
                    ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "ScriptCheckDays", "<script language = 'javascript'>alert('Please Check Shift Details.');</script>", false);
                    break;
                }

            }

            // Only type 1 gets a shift-time rule, and only when txttime holds exactly "In_Time" or
            // "Out_Time"; any other text skips it.
            if (ddlLeaveRequestType.SelectedValue == "1")
            {
                if (txttime.Text == "In_Time")
                {
                    // Cell 2 and cell 3 must both parse as TimeSpan values. With cell 2 at 08:00
                    // the bound is 11:00, so a cell 3 of 12:00 passes, while 11:00 or 10:30 is
                    // rejected.
                    TimeSpan stratTime = TimeSpan.Parse(GridView1.Rows[0].Cells[2].Text.Trim());
                    TimeSpan stratTimeBreake = TimeSpan.Parse(GridView1.Rows[0].Cells[3].Text.Trim());
                    TimeSpan minTime = TimeSpan.Parse("03:00");
                    TimeSpan BreakeTime = stratTime.Add(minTime);

                    if (BreakeTime >= stratTimeBreake)
                    {
                        ErrStatus = "true";
                        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "ScriptCheckDays", "<script language = 'javascript'>alert('Invalid Time. In Time & Breake Time Minimum 3 Hours.');</script>", false);
                        break;

                    }
                }
                else if (txttime.Text == "Out_Time")
                {
                    // Cell 8 is compared with cell 7 minus six hours. With cell 7 at 17:00 the
                    // bound is 11:00, so the request passes only when cell 8 is earlier than
                    // 11:00.
                    TimeSpan stratTime = TimeSpan.Parse(GridView1.Rows[0].Cells[8].Text.Trim());
                    TimeSpan endTime = TimeSpan.Parse(GridView1.Rows[0].Cells[7].Text.Trim());
                    TimeSpan maxTime = TimeSpan.Parse("06:00");
                    TimeSpan BreakeTime = endTime.Add(-maxTime);

                    if (BreakeTime <= stratTime)
                    {
                        ErrStatus = "true";
                        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "ScriptCheckDays", "<script language = 'javascript'>alert('Invalid Time. OutTime & Breake Time Minimum 3 Hours.');</script>", false);
                        break;
                    }
                }
            }


            // tbPreview was hidden at the top of this handler, so btnPreview_Click takes its first
            // branch here; that branch only resets the same visibility flags and saves nothing.
            btnPreview_Click(sender, e);
        } while (false);

        if (ErrStatus == "true")
        {
            return;
        }

        // The status label is cleared so that a message from an earlier postback does not stay
        // when the minute check below passes or is skipped.
        lblStatusMsg.Text = string.Empty;
        DataTable DtES = new DataTable();
        DtES = GetEmpShiftDetails(Session["EmpId"].ToString());

        if (DtES.Rows.Count != 0)
        {
            // The yearly minute check applies only when the first row's IOtime is "1"; an empty
            // table or any other value skips it entirely.
            string IOTime = DtES.Rows[0]["IOtime"].ToString();
            if (IOTime == "1")
            {
                DataTable DtShortLeaveDetails = new DataTable();
                DtShortLeaveDetails = FunPriGetShortLeaveDetailsPerYear(Session["DeptId"].ToString(), Session["EmpId"].ToString());
                int minutes = 0;
                if (DtShortLeaveDetails.Rows.Count > 0)
                {
                    // Each IO_HHMM value is taken as a decimal number of hours and turned into
                    // minutes: 1.5 becomes 90 and 0.25 becomes 15. Convert.ToInt32 rounds any
                    // fraction to the nearest whole minute, with halves going to the even value.
                    foreach (DataRow dr in DtShortLeaveDetails.Rows)
                    {
                        int min = Convert.ToInt32(Convert.ToDecimal(dr["IO_HHMM"].ToString()) * 60);
                        minutes = minutes + min;
                    }
                }

                // The request is refused when UdaValue is 0, when the summed minutes reach 720, or
                // when they reach the whole number in UdaValue; refusing returns before anything
                // is saved.
                if (Convert.ToInt32(UdaValue) == 0 || minutes >= 720 || minutes >= Convert.ToInt32(UdaValue))
                {
                    lblStatusMsg.ForeColor = System.Drawing.Color.Red;
                    lblStatusMsg.Text = "You have crossed your monthly short leave permission " + UdaValue + " Hours";
                    return;
                }
                else
                {
                    lblStatusMsg.Text = "Request for Short Leave Permission";
                }
            }
        }

        // ErrorFlag is a class member that is reset here and set only by the session checks that
        // follow.
        string AppStatus;
        ErrorFlag = false;
        AppStatus = "New";
        DataTable Dt = new DataTable();
        int Count = 0, LLCount = 0, LenLegth = 0;
        string AStr = "";
        int Seldays = 0;
        hfWFStatus.Value = "";

        BtnSave.Visible = false;
        if (txtFromDate.Text == "")
        {
            ScriptManager.RegisterClientScriptBlock(this.Page, GetType(), "popup", "alert('Please enter Request Date.');", true);
            hfWFStatus.Value = "";
            return;
        }

        // Response.Redirect with a single argument ends the response, so a missing or empty EmpNo
        // stops all further processing at this point.
        if ((Session["EmpNo"]) == null)
        {
            ErrorFlag = true;
            Response.Redirect("login.aspx");
        }
        else if (Session["EmpNo"].ToString() == "")
        {
            ErrorFlag = true;
            Response.Redirect("login.aspx");
        }

        string sRedirectPath = string.Empty;
        // A non-empty path from CheckSession redirects and ends the request in the same way.
        sRedirectPath = CommFun.CheckSession();
        if (sRedirectPath != "")
        {
            Response.Redirect(sRedirectPath);
        }

        string EmpNo, WFStatus;
        EmpNo = Session["EmpNo"].ToString();

        // The button caption picks the status pair. "Submit" gives New and Completed, "Save" and
        // "Update" each give their own name with Pending, and any other caption is treated as
        // Resend with Pending.
        if (btnSubmit.Text == "Submit")
        {
            AppStatus = "New";
            WFStatus = "Completed";
        }
        else if (btnSubmit.Text == "Save")
        {
            AppStatus = "Save";
            WFStatus = "Pending";
        }
        else if (btnSubmit.Text == "Update")
        {
            AppStatus = "Update";
            WFStatus = "Pending";
        }
        else
        {
            AppStatus = "Resend";
            WFStatus = "Pending";
        }

        // hfWFStatus was cleared above, so this second call always happens; tbPreview is still
        // hidden, so it again only sets visibility.
        if (hfWFStatus.Value != "Pending")
        {
            btnPreview_Click(sender, e);
        }

        string PreviewFlag = "";
        // hfPreview is a hidden field that keeps its value across postbacks. The full path of
        // btnPreview_Click sets it to "True", so the save below depends on a preview from an
        // earlier postback.
        if (hfPreview.Value == "") PreviewFlag = "false";
        else PreviewFlag = "true";
        if (PreviewFlag == "true")
        {
            if (ErrorFlag1 == true)
            {
                // This path always generates a new reference id, including for Resend;
                // btnPreview_Click instead keeps lblAppid for Resend.
                string RefId = MyFunString.funGetRefId(EmpNo, "0");
                // The table is read back from ViewState, where txtFromDate_TextChanged stores a
                // new one from CreateProcessTable when no preview exists yet.
                Dt = (DataTable)(ViewState["ProcessTable"]);
                DataRow NewRow;
                int G = 0;
                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    AStr = "";
                    // Each row is replaced by a new row from the same table that carries the
                    // serial number, the reference id and the department and company values from
                    // Session; a missing Session key throws on ToString.
                    NewRow = Dt.NewRow();
                    NewRow["Slno"] = i + 1;
                    NewRow["Code"] = RefId;

                    NewRow["Dcode"] = Session["DeptCode"].ToString();
                    NewRow["Dcode1"] = Session["DeptId"].ToString();
                    NewRow["Dcode2"] = Session["DeptName"].ToString();
                    NewRow["Ccode"] = Session["CompanyCode"].ToString();
                    NewRow["Ccode1"] = Session["CompanyId"].ToString();

                    NewRow["Attr1"] = NewRow["Attr1"].ToString().Trim();
                    NewRow["Attr2"] = NewRow["Attr2"].ToString().Trim();
                    NewRow["Attr3"] = NewRow["Attr3"].ToString().Trim();
                    NewRow["Attr4"] = NewRow["Attr4"].ToString().Trim();
                    NewRow["Attr5"] = NewRow["Attr5"].ToString().Trim();
                    NewRow["Attr6"] = NewRow["Attr6"].ToString().Trim();
                    // For j from 0 up to Columns.Count minus 3, the loop looks at column j+1. A
                    // column named Attr6 sets G to 6, and any other column moves G to the next
                    // Attr column. That column is trimmed, its length is added to Count, the
                    // longest length is kept in LenLegth and its text is appended to AStr. Because
                    // AStr is reset for each row, funSaveData receives the text of the last row
                    // only.
                    for (int j = 0; j < Dt.Columns.Count - 2; j++)
                    {
                        if (Dt.Columns[j + 1].ColumnName.ToString() == "Attr6")
                        {
                            G = 6;
                        }
                        else
                        {
                            G = G + 1;
                            NewRow["Attr" + G] = NewRow["Attr" + G].ToString().Trim();
                            LLCount = NewRow["Attr" + G].ToString().Length;
                            if (LenLegth < LLCount) LenLegth = LLCount;
                            Count = Count + NewRow["Attr" + G].ToString().Length;
                            AStr = AStr + NewRow["Attr" + G].ToString();
                        }
                    }
                    // Removing and then inserting at the same index keeps the row count and order
                    // unchanged, so the loop still visits every original position once.
                    Dt.Rows.Remove(Dt.Rows[i]);
                    Dt.Rows.InsertAt(NewRow, i);
                }

                // The save receives RefId, the session ids, AStr, both statuses, the rebuilt table
                // and the fixed values "Forword" and "0"; lblAppid then shows the id just used.
                funSaveData(FormName, RefId, Session["EmpNo"].ToString(), Session["Module_Id"].ToString(), Session["CompanyId"].ToString(), Session["DeptId"].ToString(), AStr, "", AppStatus, WFStatus, Dt, "Forword", "0");
                lblAppid.Text = RefId;
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    /// <summary>
    /// When tbPreview is visible, checks the type and session and rebuilds the process table the
    /// same way btnSubmit_Click does. It then saves the table and loads the PDF report for the
    /// reference id; when tbPreview is hidden it only switches to the save panel.
    /// </summary>
    protected void btnPreview_Click(object sender, EventArgs e)
    {
        if (tbPreview.Visible == false)
        {
            tbSave.Visible = true;
            btnSubmit.Visible = false;
            btnPreview.Visible = true;
            tbPreview.Visible = false;
        }
        else
        {
            ErrorFlag = false;
            string AppStatus;
            AppStatus = "New";
            DataTable Dt = new DataTable();
            int Count = 0, LLCount = 0, LenLegth = 0;
            // Seldays and AStr are not declared in this method, so here they are class members
            // rather than the locals of the same names used in the other handlers.
            Seldays = 0;
            hfWFStatus.Value = "";

            BtnSave.Visible = false;

            if (ddlLeaveRequestType.SelectedItem.Text == "-Select- ")
            {
                ScriptManager.RegisterClientScriptBlock(this.Page, GetType(), "popup", "alert('Please Select Short Leave Request Type.');", true);
                return;
            }

            if (tbPreview.Visible == false)
            {
                ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "Script", "<script language='JavaScript'> timerControl3.beginTimer('timerHolderPeriod3');</script>", false);
            }

            if ((Session["EmpNo"]) == null)
            {
                ErrorFlag = true;
                Response.Redirect("login.aspx");
            }
            else if (Session["EmpNo"].ToString() == "")
            {
                ErrorFlag = true;
                Response.Redirect("login.aspx");
            }

            string sRedirectPath = string.Empty;
            sRedirectPath = CommFun.CheckSession();
            if (sRedirectPath != "")
            {
                Response.Redirect(sRedirectPath);
            }
            string EmpNo, WFStatus;
            // A direct cast of Session["EmpNo"] to string throws InvalidCastException when the
            // stored value is not a string; the other handlers call ToString instead.
            EmpNo = (string)(Session["EmpNo"]);
            if (btnSubmit.Text == "Submit")
            {
                AppStatus = "New";
                WFStatus = "Completed";
            }
            else if (btnSubmit.Text == "Save")
            {
                AppStatus = "Save";
                WFStatus = "Pending";
            }
            else if (btnSubmit.Text == "Update")
            {
                AppStatus = "Update";
                WFStatus = "Pending";
            }
            else
            {
                AppStatus = "Resend";
                WFStatus = "Pending";
            }

            // hfWFStatus was cleared above, so hfPreview is always set to "True" here, and the
            // save branch below is the one taken.
            if (hfWFStatus.Value != "Pending")
            {
                hfPreview.Value = "True";
            }

            if (ErrorFlag == false)
            {
                string RefId;
                // Resend keeps the id already shown in lblAppid; every other status gets a new id
                // from funGetRefId.
                if (AppStatus == "Resend")
                {
                    RefId = lblAppid.Text;
                }
                else
                {
                    RefId = MyFunString.funGetRefId(EmpNo, "0");
                }

                Dt = (DataTable)(ViewState["ProcessTable"]);
                DataRow NewRow;
                int G = 0;
                // The rows are rebuilt exactly as in btnSubmit_Click, and each row is replaced at
                // its own index.
                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    AStr = "";
                    NewRow = Dt.NewRow();
                    NewRow["Slno"] = i + 1;
                    NewRow["Code"] = RefId;

                    NewRow["Dcode"] = Session["DeptCode"].ToString();
                    NewRow["Dcode1"] = Session["DeptId"].ToString();
                    NewRow["Dcode2"] = Session["DeptName"].ToString();
                    NewRow["Ccode"] = Session["CompanyCode"].ToString();
                    NewRow["Ccode1"] = Session["CompanyId"].ToString();

                    NewRow["Attr1"] = NewRow["Attr1"].ToString().Trim();
                    NewRow["Attr2"] = NewRow["Attr2"].ToString().Trim();
                    NewRow["Attr3"] = NewRow["Attr3"].ToString().Trim();
                    NewRow["Attr4"] = NewRow["Attr4"].ToString().Trim();
                    NewRow["Attr5"] = NewRow["Attr5"].ToString().Trim();
                    NewRow["Attr6"] = NewRow["Attr6"].ToString().Trim();

                    NewRow["Attr6"] = NewRow["Attr6"].ToString().Trim();
                    for (int j = 0; j < Dt.Columns.Count - 2; j++)
                    {
                        if (Dt.Columns[j + 1].ColumnName.ToString() == "Attr6")
                        {
                            G = 6;
                        }
                        else
                        {
                            G = G + 1;
                            NewRow["Attr" + G] = NewRow["Attr" + G].ToString().Trim();
                            LLCount = NewRow["Attr" + G].ToString().Length;
                            if (LenLegth < LLCount) LenLegth = LLCount;
                            Count = Count + NewRow["Attr" + G].ToString().Length;
                            AStr = AStr + NewRow["Attr" + G].ToString();
                        }
                    }
                    Dt.Rows.Remove(Dt.Rows[i]);
                    Dt.Rows.InsertAt(NewRow, i);
                }

                if (hfPreview.Value != "")
                {
                    // Statuses other than New are saved through funSaving with the session EmpId,
                    // while New goes through funSaveData with the full set of ids; either way the
                    // PDF report is then loaded for RefId.
                    if (AppStatus != "New")
                    {
                        funSaving(FormName, Session["EmpId"].ToString(), AppStatus, WFStatus, Dt);
                    }
                    else
                    {
                        funSaveData(FormName, RefId, Session["EmpNo"].ToString(), Session["Module_Id"].ToString(), Session["CompanyId"].ToString(), Session["DeptId"].ToString(), AStr, "", AppStatus, WFStatus, Dt, "Forword", "0");
                    }

                    RptLoadData(RefId, "PDF", "Leave", 0);
                }
                else
                {
                    // Without a preview, only New and Resend are saved and reported; Save and
                    // Update fall through with nothing done here.
                    if (AppStatus == "New" || AppStatus == "Resend")
                    {
                        if (AppStatus == "New")
                        {
                            funSaveData(FormName, RefId, Session["EmpNo"].ToString(), Session["Module_Id"].ToString(), Session["CompanyId"].ToString(), Session["DeptId"].ToString(), AStr, "", AppStatus, WFStatus, Dt, "Forword", "0");
                        }
                        else
                        {
                            funSaving(FormName, Session["EmpId"].ToString(), AppStatus, WFStatus, Dt);
                        }

                        RptLoadData(RefId, "PDF", "Leave", 0);
                    }
                }
            }
            else
            {
                // The client timer is stopped only when no preview exists, a type is chosen and
                // hfFlag is not "Submit"; the handler then returns.
                if (hfPreview.Value == "")
                {
                    if (ddlLeaveRequestType.SelectedItem.Text != "-Select- ")
                    {
                        if (hfFlag.Value != "Submit")
                        {
                            ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "StopTimer1", "<script language='JavaScript'>timerControl3.endTimer('timerHolderPeriod3'); document.getElementById('timerHolderPeriod3').innerHTML='';</script>", false);
                        }
                    }
                }

                return;
            }

        // After the save, the button caption becomes "Gallery", hfFlag is cleared and a client
        // script stops the timer and empties its holder element.
        btnPreview.Text = "Gallery";
        hfFlag.Value = "";
        ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "StopTimer1", "<script language='JavaScript'>timerControl3.endTimer('timerHolderPeriod3'); document.getElementById('timerHolderPeriod3').innerHTML='';</script>", false);
        }
    }

    /// <summary>
    /// Hides cells 0 and 2 on the first data row and shows them on every later row. Header and
    /// footer rows have RowIndex -1, so they are left unchanged.
    /// </summary>
    protected void GvProcessFlow_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex >= 0)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (e.Row.RowIndex == 0)
                {
                    e.Row.Cells[0].Visible = false;
                    e.Row.Cells[2].Visible = false;
                }
                else
                {
                    e.Row.Cells[0].Visible = true;
                    e.Row.Cells[2].Visible = true;
                }
            }
        }
    }

    /// <summary>
    /// Value "1" hides the trPeriod row; any other value shows it, and that includes an empty value
    /// when nothing is selected.
    /// </summary>
    protected void RbAppType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (RbAppType.SelectedValue == "1")
        {
            trPeriod.Visible = false;
        }
        else
        {
            trPeriod.Visible = true;
        }
    }

    /// <summary>
    /// Fills lblUDAType with the hours message for the selected type, then repeats the placeholder,
    /// session and status checks of the other handlers.
    /// </summary>
    protected void ddlLeaveRequestType_SelectedIndexChanged(object sender, EventArgs e)
    {
        string AppStatus;
        ErrorFlag = false;
        AppStatus = "New";
        DataTable Dt = new DataTable();
        int Count = 0, LLCount = 0, LenLegth = 0;
        string AStr = "";
        int Seldays = 0;
        hfWFStatus.Value = "";

        BtnSave.Visible = false;


        // Type 1 reads GetEmployeeUda("4225") and every other type reads "4226"; when no row comes
        // back, the label stays empty.
        DataTable DtNUMX = new DataTable();
        lblUDAType.Text = "";
        if (ddlLeaveRequestType.SelectedValue == "1")
        {
            DtNUMX = GetEmployeeUda("4225");
            if (DtNUMX.Rows.Count != 0)
            {
                // This declares a local UdaValue, so the value shown in the label does not change
                // the UdaValue that btnSubmit_Click parses.
                string UdaValue = DtNUMX.Rows[0]["UDA_Value"].ToString();

                lblUDAType.Text = "You are entitled to get " + UdaValue + " hours of Short Leave Permission per month";
            }

        }
        else
        {
            DtNUMX = GetEmployeeUda("4226");
            if (DtNUMX.Rows.Count != 0)
            {
                string UdaValue = DtNUMX.Rows[0]["UDA_Value"].ToString();

                lblUDAType.Text = "You are entitled to get " + UdaValue + " hours of Short Leave Permission per month";
            }

        }

        DataTable Dttt = new DataTable();
        // For type 6, the label is replaced only when a row exists for "5129" and the request date
        // falls on a Thursday or Friday. With no row, the label shows the overtime note instead,
        // and on other weekdays the message built from "4226" remains.
        if (ddlLeaveRequestType.SelectedValue == "6")
        {
            Dttt = GetEmployeeUda("5129");
            if (Dttt.Rows.Count != 0)
            {
                string UdaValue = Dttt.Rows[0]["UDA_Value"].ToString();
                if (txtFromDate.Text != "")
                {
                    // Convert.ToDateTime throws if txtFromDate does not hold a valid date under
                    // the current culture.
                    DateTime FromWeekDate = Convert.ToDateTime(txtFromDate.Text);
                    if (FromWeekDate.DayOfWeek == DayOfWeek.Thursday || FromWeekDate.DayOfWeek == DayOfWeek.Friday)
                    {
                        lblUDAType.Text = "You are entitled to get " + UdaValue + " hours of Short Leave Permission per month";
                    }
                }
            }
            else
            {
                lblUDAType.Text = "Please note Short Leave Permission is applicable only to employees who are entitled to claim overtime";
            }
        }

        // The placeholder check comes after the label update, so the label has already been set by
        // the time the alert shows.
        if (ddlLeaveRequestType.SelectedItem.Text == "-Select- ")
        {
            ScriptManager.RegisterClientScriptBlock(this.Page, GetType(), "popup", "alert('Please Select Short Leave Request Type.');", true);
            return;
        }

        // A missing or empty EmpNo redirects to the login page and ends the request.
        if ((Session["EmpNo"]) == null)
        {
            ErrorFlag = true;
            Response.Redirect("login.aspx");
        }
        else if (Session["EmpNo"].ToString() == "")
        {
            ErrorFlag = true;
            Response.Redirect("login.aspx");
        }

        string sRedirectPath = string.Empty;
        sRedirectPath = CommFun.CheckSession();
        if (sRedirectPath != "")
        {
            Response.Redirect(sRedirectPath);
        }

        string EmpNo, WFStatus;
        EmpNo = (string)(Session["EmpNo"]);

        // The same caption-to-status mapping as in btnSubmit_Click.
        if (btnSubmit.Text == "Submit")
        {
            AppStatus = "New";
            WFStatus = "Completed";
        }
        else if (btnSubmit.Text == "Save")
        {
            AppStatus = "Save";
            WFStatus = "Pending";
        }
        else if (btnSubmit.Text == "Update")
        {
            AppStatus = "Update";
            WFStatus = "Pending";
        }
        else
        {
            AppStatus = "Resend";
            WFStatus = "Pending";
        }
    }

    /// <summary>
    /// Handles a change of request date. It checks the date, the type and the session; when no
    /// preview exists it also puts a new process table in ViewState for a later submit or preview.
    /// </summary>
    protected void txtFromDate_TextChanged(object sender, EventArgs e)
    {
        string AppStatus;
        ErrorFlag = false;
        AppStatus = "New";

        int Seldays = 0;
        hfWFStatus.Value = "";

        BtnSave.Visible = false;
        if (txtFromDate.Text == "")
        {
            ScriptManager.RegisterClientScriptBlock(this.Page, GetType(), "popup", "alert('Please enter Request Date.');", true);
            hfWFStatus.Value = "";
            return;
        }

        if ((Session["EmpNo"]) == null)
        {
            ErrorFlag = true;
            Response.Redirect("login.aspx");
        }
        else if (Session["EmpNo"].ToString() == "")
        {
            ErrorFlag = true;
            Response.Redirect("login.aspx");
        }

        string sRedirectPath = string.Empty;
        sRedirectPath = CommFun.CheckSession();
        if (sRedirectPath != "")
        {
            Response.Redirect(sRedirectPath);
        }

        string EmpNo, WFStatus;
        EmpNo = Session["EmpNo"].ToString();

        if (btnSubmit.Text == "Submit")
        {
            AppStatus = "New";
            WFStatus = "Completed";
        }
        else if (btnSubmit.Text == "Save")
        {
            AppStatus = "Save";
            WFStatus = "Pending";
        }
        else if (btnSubmit.Text == "Update")
        {
            AppStatus = "Update";
            WFStatus = "Pending";
        }
        else
        {
            AppStatus = "Resend";
            WFStatus = "Pending";
        }

        string MDays = "0";
        string PreviewFlag = "";
        if (hfPreview.Value == "") PreviewFlag = "false";
        else PreviewFlag = "true";
        if (PreviewFlag == "false")
        {
            // Both branches of the caption check store a new table from CreateProcessTable, so
            // every date change without a preview discards rows built earlier.
            ViewState["ProcessTable"] = null;
            BtnSave.Visible = false;
            if (btnSubmit.Text == "Save" || btnSubmit.Text == "Submit")
            {
                ViewState["ProcessTable"] = CreateProcessTable();
            }
            else
            {
                ViewState["ProcessTable"] = CreateProcessTable();
            }

            DataTable DtDays = new DataTable();
            ErrorFlag = false;

            DateTime TempFromDate = System.DateTime.Now;
            DateTime TempToDate = TempFromDate.AddDays(1);
            if (ddlLeaveRequestType.SelectedItem.Text == "-Select- ")
            {
                ScriptManager.RegisterClientScriptBlock(this.Page, GetType(), "popup", "alert('Please select Leave Type');", true);
                hfWFStatus.Value = "";
                return;
            }

            // When hfWFStatus is not Pending, the local Seldays is compared with zero. In the
            // Pending case, GetLeaveDetlTab decides which of two alerts to show, and the handler
            // stops either way.
            if (hfWFStatus.Value != "Pending")
            {
                if (Seldays != 0)
                {
                    ScriptManager.RegisterClientScriptBlock(this.Page, GetType(), "popup", "alert('Selected days crossed the entitled days.');", true);
                    hfWFStatus.Value = "";
                    return;
                }
            }
            else
            {
                DataTable dt1 = new DataTable();
                dt1 = GetLeaveDetlTab();

                if (dt1.Rows.Count > 0)
                {
                    ScriptManager.RegisterClientScriptBlock(this.Page, GetType(), "popup", "alert('Selected days crossed the entitled days.');", true);
                    return;
                }
                else
                {
                    ScriptManager.RegisterClientScriptBlock(this.Page, GetType(), "popup", "alert('Please click the Preview and Save the Data.');", true);
                    return;
                }
            }
        }

        // In the Pending case the handler picks a reference id the same way btnPreview_Click does.
        // It saves through funSaving and then loads the PDF report for that id.
        if (hfWFStatus.Value == "Pending")
        {
            string RefId;
            if (AppStatus == "Resend")
            {
                RefId = lblAppid.Text;
            }
            else
            {
                RefId = MyFunString.funGetRefId(EmpNo, "0");
            }

            if (hfPreview.Value != "")
            {
                if (AppStatus != "New")
                {
                    // With a preview present and a status other than New, a missing process table
                    // stops the handler with an alert instead of saving.
                    if (ViewState["ProcessTable"] != null)
                    {
                        funSaving(FormName, Session["EmpId"].ToString(), AppStatus, WFStatus, (DataTable)(ViewState["ProcessTable"]));
                    }
                    else
                    {
                        ScriptManager.RegisterClientScriptBlock(this.Page, GetType(), "popup", "alert('Please update ProcessFlow Details and click Save Button....');", true);
                        return;
                    }
                }

                RptLoadData(RefId, "PDF", "Leave", 0);
            }
            else
            {
                // New saves with "0" in place of the employee id, while Resend saves with the
                // session EmpId.
                if (AppStatus == "New" || AppStatus == "Resend")
                {
                    Dt = (DataTable)(ViewState["ProcessTable"]);
                    if (ErrorFlag == false)
                    {
                        if (AppStatus == "New")
                        {
                            funSaving(FormName, "0", AppStatus, WFStatus, Dt);
                        }
                        else
                        {
                            funSaving(FormName, Session["EmpId"].ToString(), AppStatus, WFStatus, Dt);
                        }

                        RptLoadData(RefId, "PDF", "Leave", 0);
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }
    }
}
