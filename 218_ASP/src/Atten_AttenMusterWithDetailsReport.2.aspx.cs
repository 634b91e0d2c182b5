/*
 * Builds the detailed attendance muster report page and saves its report settings.
 * SaveReportSettings copies an XML template into the user's setting folder, or the grouping folder
 * when grouping is on, and writes the current filter, column, title and option choices into it.
 * The two RowDataBound handlers shape the grids as rows are bound. The column-selection grid uses
 * hidden cells to carry data into its checkbox and textbox. The main grid renames or hides header
 * cells and reformats each data row's dates, times and numbers. The main grid's header row is
 * bound before its data rows, so the header fills rptAttenMusterPlusColumntoHide before the data
 * rows read it. Paging reruns btnView_Click, and the save button is shown only when the grid has
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Xml;
using System.Text;

using System.Data.SqlClient;
using System.Data;
using Microsoft.VisualBasic;
using SpineAtt;
using SpineCommon;
using System.Data.SqlTypes;

public partial class Atten_AttenMusterWithDetailsReport : System.Web.UI.Page
{
    #region Saving settings

    /// <summary>
    /// Writes the page's current report choices to "fileName.xml" in the user's data area. The file
    /// is rebuilt each time from AttenRwSettingsTemplate.xml, so only tags present in the template
    /// are filled. Each tag is looked up by name and only its first match is written, so a missing
    /// tag is skipped without error. On success the path and name are kept in hdnSettingPath and
    /// hdnSettingName for later requests.
    /// </summary>
    private void SaveReportSettings(string fileName)
    {

        // Any failure while copying, loading or saving is logged, kept in
        // GlobalFunctions.gException and sent to ErrorPage.aspx. The caller gets no return value
        // either way.
        try
        {
            // Holds the full path of the settings file, chosen by whether the report is grouped.
            string sGrpSettingFile = "";
            // When hdnIsGrouping is "1", the file goes under Attendance_GrpSettingDocPath.
            // Otherwise it goes under Attendance_SettingDocPath, so grouped and ungrouped settings
            // with the same name are kept apart.
            if (hdnIsGrouping.Value == "1")
            {
                // Creates the folder if needed. If that fails, an error is shown and nothing is
                // written.
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_GrpSettingDocPath)))
                {
                    // The early return leaves hdnSettingPath and hdnSettingName unchanged.
                    Message.ShowError(this, "Setting Directory not created.", "Error");
                    return;
                }
                // Builds the path for the grouped file, e.g. fileName "Monthly" becomes
                // "Monthly.xml" inside the grouping settings folder.
                sGrpSettingFile = General.GetUserDataPath(Attendance_GrpSettingDocPath, fileName + ".xml");
            }
            else
            {
                // Same folder check as above, for the ungrouped settings folder.
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_SettingDocPath)))
                {
                    Message.ShowError(this, "Setting Directory not created.", "Error");                    
                    return;
                }

                // Builds the path for the ungrouped file in the same way.
                sGrpSettingFile = General.GetUserDataPath(Attendance_SettingDocPath, fileName + ".xml");
            }

            // Removes any earlier file of the same name so the template copy below can be made.
            // File.Copy without an overwrite flag fails when the target exists.
            if(sGrpSettingFile != "")
            {
                string sStatus = string.Empty;
                // The delete result and sStatus are not acted on. If the old file remains, the
                // copy below throws and the catch blocks handle it.
                if (!General.CheckFileExists_Delete(sGrpSettingFile, ref sStatus))
                {
                }
            }


            // Starts each saved setting from a fresh template, so values from an earlier save of
            // this name are not carried over.
            System.IO.File.Copy(General.GetUserDataPath(Attendance_DocPath, "AttenRwSettingsTemplate.xml"), sGrpSettingFile);

            // Resets the file attributes to Normal, so attributes copied from the template, such
            // as read-only, do not block the Save call at the end.
            System.IO.File.SetAttributes(sGrpSettingFile, FileAttributes.Normal);                        

            // The tags below are filled only when the copied file is found.
            if (General.CheckFileExists(sGrpSettingFile))
            {
                // The path and name are stored before the XML is filled, so they are set even if a
                // later step throws.
                hdnSettingPath.Value = sGrpSettingFile;
                hdnSettingName.Value = fileName;

                // The template is loaded into memory, edited tag by tag, and written back to the
                // same file at the end.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(sGrpSettingFile);

                // Setting description
                XmlNode xmlNode = null;
                // Writes the description from txtSettingDesc into the first FileDesc element.
                if (xmlDoc.GetElementsByTagName("FileDesc") != null)
                    xmlNode = xmlDoc.GetElementsByTagName("FileDesc").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = txtSettingDesc.Text;

                // Gender
                xmlNode = xmlDoc.GetElementsByTagName("Gender").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = ddlGender.SelectedValue;

                // Shift code
                xmlNode = xmlDoc.GetElementsByTagName("ShiftCode").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = ddlShiftCode.SelectedValue;

                // Attendance type group
                xmlNode = xmlDoc.GetElementsByTagName("AttenTypeGroup").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = ddlAttenTypeGroup.SelectedValue;

                // Attendance type 
                xmlNode = xmlDoc.GetElementsByTagName("AttenTypes").Item(0);
                // This builder is reused for the selected-rows list further down, which is why it
                // is cleared there.
                StringBuilder sw = new StringBuilder();
                // Joins the values of the checked attendance types with commas, e.g. checked items
                // "P" and "A" give "P,A". With nothing checked, the tag gets an empty string.
                foreach (ListItem chlAttenTypeItem in chkAttenTypes.Items)
                {
                    if (!chlAttenTypeItem.Selected) continue;
                    // Adds a comma only once something has been appended, so there is no leading
                    // or trailing comma.
                    if (sw.ToString().Length != 0) sw.Append(",");
                    sw.Append(chlAttenTypeItem.Value);
                }
                if (xmlNode != null) xmlNode.InnerText = sw.ToString();


                // Selected Columns
                xmlNode = xmlDoc.GetElementsByTagName("SelectedColumns").Item(0);

                // gridrows to dictionary
                UpdateColumnsDictionary();
                // Adds one <add key=... value=...> child under SelectedColumns for each selected
                // column in dictCols. The key is the dictionary key and the value is the column's
                // DisplayField.
                for (int i = 0; i < dictCols.Count; i++)
                {
                    // Skip the columns that are not selected.
                    if (!dictCols.ElementAt(i).Value.IsSelected)
                        continue;

                    // Elements are created from xmlDoc because an XmlElement can only be appended
                    // inside the document that created it.
                    XmlElement xy = xmlDoc.CreateElement("add");
                    xy.SetAttribute("key", dictCols.ElementAt(i).Key);
                    xy.SetAttribute("value", dictCols.ElementAt(i).Value.DisplayField);
                    
                        // If the template has no SelectedColumns tag, the elements are built but
                        // never attached.
                        if (xmlNode != null) xmlNode.AppendChild( xy);

                }
                // Selected rows
                xmlNode = xmlDoc.GetElementsByTagName("SelectedRows").Item(0);

                // Clears the text left in the builder by the attendance type list before joining
                // the checked row selections the same way.
                sw.Clear();
                foreach (ListItem chlRowListItem in chkRowSelection.Items)
                {
                    if (!chlRowListItem.Selected) continue;
                    if (sw.ToString().Length != 0) sw.Append(",");
                    sw.Append(chlRowListItem.Value);
                }
                if (xmlNode != null) xmlNode.InnerText = sw.ToString();

                // Orientation
                xmlNode = xmlDoc.GetElementsByTagName("Orientation").Item(0);
                // Stores "V" when the vertical orientation radio button is checked and "H" in
                // every other case.
                if (xmlNode != null)
                    xmlNode.InnerText = rbVerticalOrien.Checked ? "V" : "H";


                // Date Display format
                xmlNode = xmlDoc.GetElementsByTagName("DateDispFormat").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = ddlDateDisplay.SelectedValue;

                //Filter Company
                xmlNode = xmlDoc.GetElementsByTagName("FilterCompanyText").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = txtCompanyName.Text;
                xmlNode = xmlDoc.GetElementsByTagName("FilterCompanyValue").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = HdnCompany.Value;




                // Filter grade
                xmlNode = xmlDoc.GetElementsByTagName("FilterGradeText").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = lGrade.Text;
                xmlNode = xmlDoc.GetElementsByTagName("FilterGradeValue").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = HdnGrade.Value;
                // Filter Branch
                xmlNode = xmlDoc.GetElementsByTagName("FilterBranchText").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = lBranch.Text;
                xmlNode = xmlDoc.GetElementsByTagName("FilterBranchValue").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = HdnBranch.Value;
                // Filter Department
                xmlNode = xmlDoc.GetElementsByTagName("FilterDeptText").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = lDept.Text;
                xmlNode = xmlDoc.GetElementsByTagName("FilterDeptValue").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = HdnDept.Value;

                // Filter Division
                xmlNode = xmlDoc.GetElementsByTagName("FilterDivisionText").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = lDivision.Text;
                xmlNode = xmlDoc.GetElementsByTagName("FilterDivisionValue").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = HdnDivision.Value;

                //filter unit
                xmlNode = xmlDoc.GetElementsByTagName("FilterUnitText").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = lUnit.Text;
                xmlNode = xmlDoc.GetElementsByTagName("FilterUnitValue").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = HdnUnit.Value;


                // filter catergory
                xmlNode = xmlDoc.GetElementsByTagName("FilterCategoryText").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = lCategory.Text;
                xmlNode = xmlDoc.GetElementsByTagName("FilterCategoryValue").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = HdnCategory.Value;

                // filter group
                xmlNode = xmlDoc.GetElementsByTagName("FilterGroupText").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = lGroup.Text;
                xmlNode = xmlDoc.GetElementsByTagName("FilterGroupValue").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = HdnGroup.Value;

                // filter Employee
                xmlNode = xmlDoc.GetElementsByTagName("FilterEmpText").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = lEmp.Text;
                xmlNode = xmlDoc.GetElementsByTagName("FilterEmpValue").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = HdnEmp.Value;


                // filter Employee Type
                xmlNode = xmlDoc.GetElementsByTagName("FilterEmpType").Item(0);
                // Writes the value of each selected item in rdoEmp in turn, so the last selected
                // item is the one kept. With none selected, the template text stays.
                if (xmlNode != null)
                {
                    foreach (ListItem rdoFilterEmpItems in rdoEmp.Items)
                    {
                        if (!rdoFilterEmpItems.Selected) continue;
                        xmlNode.InnerText = rdoFilterEmpItems.Value;
                    }
                }

                // Saving the Custon Filter conditon.
                xmlNode = xmlDoc.GetElementsByTagName("CustomFilterConditon").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = this.txtCustomFilterCondn.Text;

                // The grouping list in hdnSelectedGroups is written only for grouped settings.
                // Ungrouped files keep the template's Groupping text.
                if (hdnIsGrouping.Value == "1")
                {
                    xmlNode = xmlDoc.GetElementsByTagName("Groupping").Item(0);
                    if (xmlNode != null)
                        xmlNode.InnerText = hdnSelectedGroups.Value;
                }

                // saving sort by
                xmlNode = xmlDoc.GetElementsByTagName("SortBy").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = this.ddlSortby.SelectedValue;


                // saving title1
                xmlNode = xmlDoc.GetElementsByTagName("Title1").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = this.txtTitle1.Text.Trim();


                // saving title2
                xmlNode = xmlDoc.GetElementsByTagName("Title2").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = this.txtTitle2.Text.Trim();

                // saving title3
                xmlNode = xmlDoc.GetElementsByTagName("Title3").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = this.txtTitle3.Text.Trim();


                // saving locked record
                xmlNode = xmlDoc.GetElementsByTagName("ShowLockRecords").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = this.drplockRecords.SelectedValue;

                // saving value for show HOD record
                xmlNode = xmlDoc.GetElementsByTagName("ShowManagerRecOnly").Item(0);
                // Checkbox options are stored as the lower-case strings "true" and "false".
                if (xmlNode != null)
                    xmlNode.InnerText = this.chkShowHODOnly.Checked ? "true" : "false";

                // saving value for repeat empcode
                xmlNode = xmlDoc.GetElementsByTagName("RepeatEmpCode").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = this.chkRepeatRec.Checked ? "true" : "false";

                // saving value for show total value
                xmlNode = xmlDoc.GetElementsByTagName("ShowTotalRowCol").Item(0);
                if (xmlNode != null)
                    xmlNode.InnerText = this.chkShowTotalValue.Checked ? "true" : "false";


                // Writes the edited document back over the copied template file.
                xmlDoc.Save(sGrpSettingFile);
            }
        }
        catch (UnauthorizedAccessException ex)
        {
            // Access-denied errors get their own log message and then follow the same path to the
            // error page as any other exception.
            General.LogUIException(ex, "Settings File not Deleted. Access to file's path is denied.");
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing true ends the current response after the redirect.
            Response.Redirect("~/ErrorPage.aspx", true);

        }
        catch (Exception ex)
        {
            // Any other failure is logged with a general message, stored globally and redirected
            // to the error page.
            General.LogUIException(ex, "Some Error Occurred in Saving Setting .");
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }

    }



    #endregion

    /// <summary>
    /// Formats the column-selection grid as each row is bound. Cells 2 to 4 are hidden in the
    /// header and in data rows, but their bound text is still read to fill each row's controls.
    /// </summary>
    protected void dgvColumnsSelection_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Renames the header of cell 5 and sets the widths of the first two columns. Cell
                // 0 uses the cSw_appr_remark pixel value and cell 1 uses 160 pixels.
                e.Row.Cells[5].Text = "Description";
                e.Row.Cells[0].Width = Unit.Pixel(cSw_appr_remark);
                e.Row.Cells[1].Width = Unit.Pixel(160);
            }
            // Header and data rows are both hidden, so the columns stay lined up.
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[4].Visible = false;
            }




            // Moves the hidden bound values into the editable controls. Cell 2 drives the checkbox
            // and cell 4 fills the column-name textbox.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The compare is case-insensitive, so "True" and "TRUE" also check chkColDetail.
                // Any other text leaves the checkbox as the template set it.
                if (e.Row.Cells[2].Text.ToLower() == "true")
                {
                    ((CheckBox)e.Row.FindControl("chkColDetail")).Checked = true;
                }
                ((TextBox)e.Row.FindControl("txtColName")).Text = e.Row.Cells[4].Text;
            }
        }
        catch (Exception ex)
        {
            // Any error while binding a row goes to ReturnToErrorPage.
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Shapes each row of the main attendance grid. The header row renames or hides columns. Each
    /// data row gets its dates, times and numbers reformatted, its shift dropdowns bound and
    /// selected, and is disabled when the day is locked.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // One failing row sends the whole request to ReturnToErrorPage.
        try
        {

            // The header pass builds rptAttenMusterPlusColumntoHide. Data rows bound after it use
            // this list to hide the same cell positions.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Without an alias map, no new hide list is built and the header keeps its bound
                // text, apart from cells 5 and 6.
                if (rptAttenMusterPlusColumnAlias != null)
                {
                    // A new list is made for each header bind, so positions from an earlier bind
                    // are not reused.
                    rptAttenMusterPlusColumntoHide = new List<int>();
                    rptAttenMusterPlusColumntoHide.Clear();
                    // Each header cell's text is lower-cased and looked up in the alias map. A
                    // match replaces the text with the alias. A miss records the cell's position
                    // to hide.
                    for (int i = 0; i < e.Row.Cells.Count; i++)
                    {
                        // Keys in rptAttenMusterPlusColumnAlias must be lower case to match,
                        // because the lookup text is lower-cased.
                        if (rptAttenMusterPlusColumnAlias.ContainsKey(e.Row.Cells[i].Text.ToLower()))
                        {
                            e.Row.Cells[i].Text = rptAttenMusterPlusColumnAlias[e.Row.Cells[i].Text.ToLower()];
                        }
                        else
                        {
                            rptAttenMusterPlusColumntoHide.Add(i);
                        }
                    }
                    if (rptAttenMusterPlusColumntoHide != null)
                    {
                        // Positions are added in rising order, so a 0 in the list is its first
                        // entry. Removing it keeps cell 0 visible even though it has no alias.
                        if (rptAttenMusterPlusColumntoHide.Contains(0))
                        {
                            rptAttenMusterPlusColumntoHide.RemoveAt(0);
                        }
                        // Reversing the list does not change which cells are hidden.
                        rptAttenMusterPlusColumntoHide.Reverse();

                        // Hides each recorded header cell.
                        foreach (int item in rptAttenMusterPlusColumntoHide)
                        {
                            int i = item;
                            e.Row.Cells[i].Visible = false;
                        }
                    }


                }

                // Cells 5 and 6 are always given these captions, even after aliasing.
                e.Row.Cells[5].Text = "Employee Code";
                e.Row.Cells[6].Text = "Employee Name";
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                HiddenField hdngvShiftId = null;
                HiddenField hdnShiftChartTypeId = null;
                HiddenField hdngvUDAType1 = null;
                HiddenField hdngvUDAType2 = null;
                DropDownList ddlgvShiftId = null;
                DropDownList ddlgvShiftTime = null;
                DropDownList ddlgvUDAType1 = null;
                DropDownList ddlgvUDAType2 = null;
                TextBox txtgvPortion = null;
                TextBox txtgvTotHrs = null;
                TextBox txtgvLateHrs = null;
                TextBox txtgvEarlyHrs = null;
                TextBox txtgvExtraHrs = null;
                TextBox txtgvOtHrs = null;
                TextBox txtgvLateMark = null;
                TextBox txtgvCardPunch = null;
                TextBox txtgvnOtHrs = null;
                TextBox txtgvEffectiveHrs = null;
                TextBox txtgvActOtHrs = null;
                TextBox txtgvEffectiveHrsOT = null;
                TextBox txtgvEffectiveHrsShift = null;
                TextBox txtgvCompMinHrs = null;
                TextBox txtgvLatemarkIn = null;
                TextBox txtgvLatemarkOut = null;
                TextBox txtgvCo_plus_credit = null;
                TextBox txtgvInLateMark = null;
                TextBox txtgvOutLateMark = null;
                Label lblgvDt = null;
                Label lblgvLM_ABS = null;
                Label lblgvDayLock = null;
                LinkButton lnkgvDt = null;
                TextBox txtgvAF1 = null;
                TextBox txtgvAF2 = null;
                TextBox txtgvAF3 = null;
                TextBox txtgvAF4 = null;
                TextBox txtgvAF5 = null;
                TextBox txtgvAF6 = null;
                TextBox txtgvAF7 = null;
                TextBox txtgvAF8 = null;
                TextBox txtgvAF9 = null;
                TextBox txtgvAF10 = null;
                TextBox txtgvAT1 = null;
                TextBox txtgvAT2 = null;
                TextBox txtgvAT3 = null;
                TextBox txtgvAT4 = null;
                TextBox txtgvAT5 = null;
                TextBox txtgvAT6 = null;
                TextBox txtgvAT7 = null;
                TextBox txtgvAT8 = null;
                TextBox txtgvAT9 = null;
                TextBox txtgvAT10 = null;
                TextBox txtgvBodyTemp = null;

                // Adds the gvTRShowNamenew class to each cell and keeps any class it already has.
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    e.Row.Cells[i].CssClass = e.Row.Cells[i].CssClass + " gvTRShowNamenew";
                }

                // Setting date format.
                lblgvDt = (Label)e.Row.FindControl("lblgvDt");
                lnkgvDt = (LinkButton)e.Row.FindControl("lnkgvDt");
                if (lblgvDt != null && lnkgvDt != null)
                {
                    if (lblgvDt.Text.Trim() != string.Empty)
                    {
                        lblgvDt.Text = GlobalFunctions.FormatDate(lblgvDt.Text, 6);
                        lnkgvDt.Text = lblgvDt.Text;
                    }
                }

                // Showing in 2-decimals.
                lblgvLM_ABS = (Label)e.Row.FindControl("lblgvLM_ABS");
                if (lblgvLM_ABS != null)
                {
                    // Conversion.Val reads the leading number of the text, and text with no
                    // leading number gives 0. For example "7.5" shows as "7.50" and blank text
                    // shows as "0.00".
                    lblgvLM_ABS.Text = String.Format("{0:0.00}", Conversion.Val(lblgvLM_ABS.Text));
                }


                // Shift Id
                hdngvShiftId = (HiddenField)e.Row.FindControl("hdngvShiftId");
                ddlgvShiftId = (DropDownList)e.Row.FindControl("ddlgvShiftId");
                ddlgvShiftTime = (DropDownList)e.Row.FindControl("ddlgvShiftTime");
                // dtShifts must be filled before the grid binds, or the dropdown is left unbound.
                if (hdngvShiftId != null && ddlgvShiftId != null && dtShifts != null)
                {
                    ddlgvShiftId.DataSource = dtShifts;
                    ddlgvShiftId.DataTextField = "ShiftCode";
                    ddlgvShiftId.DataValueField = "ShiftId";
                    ddlgvShiftId.DataBind();
                    // The hidden field's value must be one of the bound ShiftId values.
                    ddlgvShiftId.SelectedValue = hdngvShiftId.Value;
                }
                // The time dropdown uses the "shiftid" column as its value, so it selects the same
                // shift as the code dropdown.
                if (hdngvShiftId != null && ddlgvShiftTime != null && dtShiftsTime != null)
                {
                    ddlgvShiftTime.DataSource = dtShiftsTime;
                    ddlgvShiftTime.DataTextField = "ShiftTime";
                    ddlgvShiftTime.DataValueField = "shiftid";
                    ddlgvShiftTime.DataBind();
                    ddlgvShiftTime.SelectedValue = hdngvShiftId.Value;
                }

               
                // Each label holds the row's day attendance type, compared with the stored user
                // type in the matching hidden field.
                Label lblgvDAType1 = (Label)e.Row.FindControl("lblgvDAType1");
                Label lblgvDAType2 = (Label)e.Row.FindControl("lblgvDAType2");


                hdngvUDAType1 = (HiddenField)e.Row.FindControl("hdngvUDAType1");
                ddlgvUDAType1 = (DropDownList)e.Row.FindControl("ddlgvUDAType1");

                // When label and hidden value are equal, the plain value is selected. Otherwise
                // the dropdown value is the combined "label$$hidden" form. For example label "P"
                // with hidden "A" selects "P$$A".
                if (hdngvUDAType1 != null && ddlgvUDAType1 != null)
                {
                    if (lblgvDAType1.Text == hdngvUDAType1.Value)
                    {
                        ddlgvUDAType1.SelectedValue = hdngvUDAType1.Value;
                    }
                    else
                    {
                        ddlgvUDAType1.SelectedValue = lblgvDAType1.Text + "$$" + hdngvUDAType1.Value;
                    }
                }

                hdngvUDAType2 = (HiddenField)e.Row.FindControl("hdngvUDAType2");
                ddlgvUDAType2 = (DropDownList)e.Row.FindControl("ddlgvUDAType2");

                // Same selection rule as above, for the second user attendance type.
                if (hdngvUDAType2 != null && ddlgvUDAType2 != null)
                {
                    if (lblgvDAType2.Text == hdngvUDAType2.Value)
                    {
                        ddlgvUDAType2.SelectedValue = hdngvUDAType2.Value;
                    }
                    else
                    {
                        ddlgvUDAType2.SelectedValue = lblgvDAType2.Text + "$$" + hdngvUDAType2.Value;
                    }
                }
                

                // Set date format
                TextBox txtgvInTime = (TextBox)e.Row.FindControl("txtgvInTime");
                if (txtgvInTime != null)
                {
                    if (txtgvInTime.Text != string.Empty)
                    {
                        // FormatTime is called up to three times with the same input, once for the
                        // length check and once for the output.
                        txtgvInTime.Text = GlobalFunctions.FormatDate(txtgvInTime.Text, 6) + " " + (GlobalFunctions.FormatTime(txtgvInTime.Text, 108).Length < 5 ? "0" + GlobalFunctions.FormatTime(txtgvInTime.Text, 108) : GlobalFunctions.FormatTime(txtgvInTime.Text, 108));
                    }
                }


                // Set date format
                TextBox txtgvOutTime = (TextBox)e.Row.FindControl("txtgvOutTime");
                if (txtgvOutTime != null)
                {
                    if (txtgvOutTime.Text != string.Empty)
                    {
                        txtgvOutTime.Text = GlobalFunctions.FormatDate(txtgvOutTime.Text, 6) + " " + (GlobalFunctions.FormatTime(txtgvOutTime.Text, 108).Length < 5 ? "0" + GlobalFunctions.FormatTime(txtgvOutTime.Text, 108) : GlobalFunctions.FormatTime(txtgvOutTime.Text, 108));
                    }
                }



                // Showing in 2-decimals.
                txtgvPortion = (TextBox)e.Row.FindControl("txtgvPortion");
                if (txtgvPortion != null)
                {
                    txtgvPortion.Text = String.Format("{0:0.00}", Conversion.Val(txtgvPortion.Text));
                }

                // Showing in 2-decimals.
                txtgvTotHrs = (TextBox)e.Row.FindControl("txtgvTotHrs");
                if (txtgvTotHrs != null)
                {
                    txtgvTotHrs.Text = String.Format("{0:0.00}", Conversion.Val(txtgvTotHrs.Text));
                }

                // Showing in 2-decimals.
                txtgvLateHrs = (TextBox)e.Row.FindControl("txtgvLateHrs");
                if (txtgvLateHrs != null)
                {
                    txtgvLateHrs.Text = String.Format("{0:0.00}", Conversion.Val(txtgvLateHrs.Text));
                }

                // Showing in 2-decimals.
                txtgvEarlyHrs = (TextBox)e.Row.FindControl("txtgvEarlyHrs");
                if (txtgvEarlyHrs != null)
                {
                    txtgvEarlyHrs.Text = String.Format("{0:0.00}", Conversion.Val(txtgvEarlyHrs.Text));
                }

                // Showing in 2-decimals.
                txtgvExtraHrs = (TextBox)e.Row.FindControl("txtgvExtraHrs");
                if (txtgvExtraHrs != null)
                {
                    txtgvExtraHrs.Text = String.Format("{0:0.00}", Conversion.Val(txtgvExtraHrs.Text));
                }

                // Showing in 2-decimals.
                txtgvOtHrs = (TextBox)e.Row.FindControl("txtgvOtHrs");
                if (txtgvOtHrs != null)
                {
                    txtgvOtHrs.Text = String.Format("{0:0.00}", Conversion.Val(txtgvOtHrs.Text));
                }

                // Showing in 2-decimals.
                txtgvLateMark = (TextBox)e.Row.FindControl("txtgvLateMark");
                if (txtgvLateMark != null)
                {
                    txtgvLateMark.Text = String.Format("{0:0.00}", Conversion.Val(txtgvLateMark.Text));
                }

                // Showing in 2-decimals.
                txtgvCardPunch = (TextBox)e.Row.FindControl("txtgvCardPunch");
                if (txtgvCardPunch != null)
                {
                    txtgvCardPunch.Text = String.Format("{0:0.00}", Conversion.Val(txtgvCardPunch.Text));
                }

                // Showing in 2-decimals.
                txtgvnOtHrs = (TextBox)e.Row.FindControl("txtgvnOtHrs");
                if (txtgvnOtHrs != null)
                {
                    txtgvnOtHrs.Text = String.Format("{0:0.00}", Conversion.Val(txtgvnOtHrs.Text));
                }

                // Showing in 2-decimals.
                txtgvEffectiveHrs = (TextBox)e.Row.FindControl("txtgvEffectiveHrs");
                if (txtgvEffectiveHrs != null)
                {
                    txtgvEffectiveHrs.Text = String.Format("{0:0.00}", Conversion.Val(txtgvEffectiveHrs.Text));
                }


                // Showing in 2-decimals.
                txtgvActOtHrs = (TextBox)e.Row.FindControl("txtgvActOtHrs");
                if (txtgvActOtHrs != null)
                {
                    txtgvActOtHrs.Text = String.Format("{0:0.00}", Conversion.Val(txtgvActOtHrs.Text));
                }


                // Showing in 2-decimals.
                txtgvEffectiveHrsOT = (TextBox)e.Row.FindControl("txtgvEffectiveHrsOT");
                if (txtgvEffectiveHrsOT != null)
                {
                    txtgvEffectiveHrsOT.Text = String.Format("{0:0.00}", Conversion.Val(txtgvEffectiveHrsOT.Text));
                }


                // Showing in 2-decimals.
                txtgvEffectiveHrsShift = (TextBox)e.Row.FindControl("txtgvEffectiveHrsShift");
                if (txtgvEffectiveHrsShift != null)
                {
                    txtgvEffectiveHrsShift.Text = String.Format("{0:0.00}", Conversion.Val(txtgvEffectiveHrsShift.Text));
                }

                // Showing in 2-decimals.
                txtgvCompMinHrs = (TextBox)e.Row.FindControl("txtgvCompMinHrs");
                if (txtgvCompMinHrs != null)
                {
                    txtgvCompMinHrs.Text = String.Format("{0:0.00}", Conversion.Val(txtgvCompMinHrs.Text));
                }


                // Showing in 2-decimals.
                txtgvLatemarkIn = (TextBox)e.Row.FindControl("txtgvLatemarkIn");
                if (txtgvLatemarkIn != null)
                {
                    txtgvLatemarkIn.Text = String.Format("{0:0.00}", Conversion.Val(txtgvLatemarkIn.Text));
                }

                // Showing in 2-decimals.
                txtgvLatemarkOut = (TextBox)e.Row.FindControl("txtgvLatemarkOut");
                if (txtgvLatemarkOut != null)
                {
                    txtgvLatemarkOut.Text = String.Format("{0:0.00}", Conversion.Val(txtgvLatemarkOut.Text));
                }


                // Showing in 2-decimals.
                txtgvCo_plus_credit = (TextBox)e.Row.FindControl("txtgvCo_plus_credit");
                if (txtgvCo_plus_credit != null)
                {
                    txtgvCo_plus_credit.Text = String.Format("{0:0.00}", Conversion.Val(txtgvCo_plus_credit.Text));
                }



                // Showing in 2-decimals.
                txtgvInLateMark = (TextBox)e.Row.FindControl("txtgvInLateMark");
                if (txtgvInLateMark != null)
                {
                    txtgvInLateMark.Text = String.Format("{0:0.00}", Conversion.Val(txtgvInLateMark.Text));
                }


                // Showing in 2-decimals.
                txtgvOutLateMark = (TextBox)e.Row.FindControl("txtgvOutLateMark");
                if (txtgvOutLateMark != null)
                {
                    txtgvOutLateMark.Text = String.Format("{0:0.00}", Conversion.Val(txtgvOutLateMark.Text));
                }

                // Uses the positions found in the header pass to hide the same cells in this data
                // row. Cell 0 has already been removed from the list, so it stays visible here
                // too.
                if (rptAttenMusterPlusColumntoHide != null)
                {
                    if (rptAttenMusterPlusColumntoHide.Contains(0))
                    {
                        rptAttenMusterPlusColumntoHide.RemoveAt(0);
                    }
                    rptAttenMusterPlusColumntoHide.Reverse();

                    foreach (int item in rptAttenMusterPlusColumntoHide)
                    {
                        int i = item;
                        e.Row.Cells[i].Visible = false;
                    }
                }

                //---------gvAF
                // Showing in 2-decimals.


                txtgvAF1 = (TextBox)e.Row.FindControl("txtgvAF1");
                txtgvAF2 = (TextBox)e.Row.FindControl("txtgvAF2");
                txtgvAF3 = (TextBox)e.Row.FindControl("txtgvAF3");
                txtgvAF4 = (TextBox)e.Row.FindControl("txtgvAF4");
                txtgvAF5 = (TextBox)e.Row.FindControl("txtgvAF5");
                txtgvAF6 = (TextBox)e.Row.FindControl("txtgvAF6");
                txtgvAF7 = (TextBox)e.Row.FindControl("txtgvAF7");
                txtgvAF8 = (TextBox)e.Row.FindControl("txtgvAF8");
                txtgvAF9 = (TextBox)e.Row.FindControl("txtgvAF9");
                txtgvAF10 = (TextBox)e.Row.FindControl("txtgvAF10");
                txtgvAT1 = (TextBox)e.Row.FindControl("txtgvAT1");
                txtgvAT2 = (TextBox)e.Row.FindControl("txtgvAT2");
                txtgvAT3 = (TextBox)e.Row.FindControl("txtgvAT3");
                txtgvAT4 = (TextBox)e.Row.FindControl("txtgvAT4");
                txtgvAT5 = (TextBox)e.Row.FindControl("txtgvAT5");
                txtgvAT6 = (TextBox)e.Row.FindControl("txtgvAT6");
                txtgvAT7 = (TextBox)e.Row.FindControl("txtgvAT7");
                txtgvAT8 = (TextBox)e.Row.FindControl("txtgvAT8");
                txtgvAT9 = (TextBox)e.Row.FindControl("txtgvAT9");
                txtgvAT10 = (TextBox)e.Row.FindControl("txtgvAT10");
                txtgvBodyTemp = (TextBox)e.Row.FindControl("txtgvBodyTemp");

                if (txtgvAF1 != null)
                {
                    txtgvAF1.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAF1.Text));
                }
                if (txtgvAF2 != null)
                {
                    txtgvAF2.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAF2.Text));
                }
                if (txtgvAF3 != null)
                {
                    txtgvAF3.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAF3.Text));
                }

                if (txtgvAF4 != null)
                {
                    txtgvAF4.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAF4.Text));
                }

                if (txtgvAF5 != null)
                {
                    txtgvAF5.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAF5.Text));
                }

                if (txtgvAF6 != null)
                {
                    txtgvAF6.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAF6.Text));
                }

                if (txtgvAF7 != null)
                {
                    txtgvAF7.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAF7.Text));
                }

                if (txtgvAF8 != null)
                {
                    txtgvAF8.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAF8.Text));
                }

                if (txtgvAF9 != null)
                {
                    txtgvAF9.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAF9.Text));
                }

                if (txtgvAF10 != null)
                {
                    txtgvAF10.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAF10.Text));
                }

                if (txtgvAT1 != null)
                {
                    txtgvAT1.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAT1.Text));
                }

                if (txtgvAT2 != null)
                {
                    txtgvAT2.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAT2.Text));
                }

                if (txtgvAT3 != null)
                {
                    txtgvAT3.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAT3.Text));
                }

                if (txtgvAT4 != null)
                {
                    txtgvAT4.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAT4.Text));
                }

                if (txtgvAT5 != null)
                {
                    txtgvAT5.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAT5.Text));
                }

                if (txtgvAT6 != null)
                {
                    txtgvAT6.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAT6.Text));
                }

                if (txtgvAT7 != null)
                {
                    txtgvAT7.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAT7.Text));
                }

                if (txtgvAT8 != null)
                {
                    txtgvAT8.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAT8.Text));
                }

                if (txtgvAT9 != null)
                {
                    txtgvAT9.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAT9.Text));
                }

                if (txtgvAT10 != null)
                {
                    txtgvAT10.Text = String.Format("{0:0.00}", Conversion.Val(txtgvAT10.Text));
                }

                if (txtgvBodyTemp != null)
                {
                    txtgvBodyTemp.Text = String.Format("{0:0.00}", Conversion.Val(txtgvBodyTemp.Text));
                }


                // A day lock flag of exactly "1" disables the whole row, so its inputs cannot be
                // edited. Any other value leaves the row enabled.
                lblgvDayLock = (Label)e.Row.FindControl("lblgvDayLock");
                if (Convert.ToString(lblgvDayLock.Text) == "1")
                {
                    e.Row.Enabled = false;
                }

            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }

    }

    /// <summary>
    /// Runs after the main grid binds. With no rows, it shows an info message and hides
    /// btnAttenMusterPlusSave. Otherwise it shows the button again, so the button tracks the latest
    /// bind.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this,"No details available", "Info");
            btnAttenMusterPlusSave.Visible = false;
        }
        else
        {
            btnAttenMusterPlusSave.Visible = true;
        }
    }
    /// <summary>
    /// Stores the requested page, then reruns btnView_Click with null arguments to reload and
    /// rebind the grid on that page. That handler must therefore not rely on its sender or event
    /// args.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        try
        {
            // The page index must be set before the rebind, or the grid would show the old page.
            GridView1.PageIndex = e.NewPageIndex;
            btnView_Click(null, null);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
}
