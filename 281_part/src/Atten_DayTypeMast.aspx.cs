/*
 * Runs an ASP.NET page for maintaining attendance type records: a grid lists the records and a
 * second view holds an add/edit form. A shared `TypeMast` object is created fresh in each handler;
 * it fills `SqlDataSource1` for the grid, loads one record for editing and saves or deletes
 * records. The hidden field `hdnAddEditFlag` carries the mode between postbacks ("0" for add, "1"
 * for edit), and `hdnAttenTypeId` carries the id being edited. Grid columns are read by fixed cell
 * index, so the grid's column order must stay in step with the index constants.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;

public partial class Atten_DayTypeMast : System.Web.UI.Page
{
    #region " Variables "

        /// <summary>
        /// Holds no value across requests, because ASP.NET builds a new page instance for each
        /// request; every handler that needs it creates it again.
        /// </summary>
        SpineAttendance.TypeMast objTM = null;
        /// <summary>
        /// Set only by the `TypeMast` calls for delete and save. The checks in `DeleteFill` that
        /// reject a row write to `lblErrMsg1` and leave this empty.
        /// </summary>
        string ErrMsg = "";
        /// <summary>
        /// Grid cell positions: 2 is the id, 3 the user type, 4 the spine type and 7 the default
        /// flag, matching the literal indices read in `DeleteFill`,
        /// `GridView1_SelectedIndexChanged` and `GridView1_RowDataBound`.
        /// </summary>
        const byte mChk = 0;
        const byte mSelect = 1;
        const byte mAttenTypeId = 2;
        const byte mUserAttenType = 3;
        const byte mSpineType = 4;
        const byte mTypeDesc = 5;
        const byte mRemark = 6;
        const byte mDefaultFlag = 7;
        const byte mColourValue = 8;
    #endregion

    #region "Events"

        protected void Page_Load(object sender, EventArgs e)
        {
            // Messages are cleared on every request, so a message shows only for the postback that
            // set it.
            lblErrMsg.Text = "";
            lblErrMsg1.Text = "";
            lblMsg.Text = "";
            // Data sources and the spine type list are wired only on the first load; later
            // postbacks rely on view state and on handlers that refill `SqlDataSource1`.
            if (!IsPostBack)
            {
                General.ValidateRoleEmp("3,4");
                objTM = new  SpineAttendance.TypeMast();
                objTM.FillTypeMasterList(ref SqlDataSource1);

                objTM.FillSpineType (ref SqlDataSource2);
                cboSpineType.DataBind();
            }
            // Client attributes are not kept in view state, so they are added again on every
            // request.
            txtRemark.Attributes.Add("onkeyup", "ValidLength('" + txtRemark.ID + "',255)");
            btnColSel.Attributes.Add("onclick", "openColorDilog('" + txtColorCode.ClientID + "','" + txtHFld.ClientID + "')");
        }
       
            
        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            // The add and delete items are matched on their trimmed text, but the filter item is
            // matched on its value. Its text holds a leading space and toggles between " Filter
            // Data" and " Hide Filter".
            if (e.Item.Text.Trim() == "Add New")
            {
                EmptyFill();
                MultiView1.ActiveViewIndex = 1;
                // "0" makes `btnSave_Click` save with id 0, the add case.
                hdnAddEditFlag.Value = "0";
            }

            else if (e.Item.Text.Trim() == "Delete")
            {
                    objTM = new SpineAttendance.TypeMast();
                    DeleteFill();
                    if (ErrMsg == "")
                    {
                        // The list is refilled after rows are rejected as well, because those
                        // rejections leave `ErrMsg` empty and only report through `lblErrMsg1`.
                        objTM.FillTypeMasterList(ref SqlDataSource1);
                    }
                    else
                    {
                        lblErrMsg.Text = ErrMsg;
                    }
            }

            else if (e.Item.Value.Trim() == "Filter Data")
            {
                if (Menu1.Items[2].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[2].Text = " Hide Filter";
                }

                else if (Menu1.Items[2].Text == " Hide Filter")
                {
                    MultiView2.ActiveViewIndex = -1;//(-1) indicates no view is active
                    Menu1.Items[2].Text = " Filter Data";
                }
            }
        }
        /// <summary>
        /// Deletes checked rows in grid order and stops at the first rejected or failed row, so
        /// rows already deleted before that stay deleted.
        /// </summary>
        private void DeleteFill()
        {
            bool bChk = false;
            CheckBox chkDl;

            for (int i = 0; i < this.GridView1.Rows.Count; i++)
            {
                chkDl =(CheckBox)this.GridView1.Rows[i].FindControl("chkItem");
                if (chkDl.Checked == true)
                {
                    bChk = true;
                    // A row whose user type equals its spine type is treated as the primary record
                    // and is never deleted.
                    if (this.GridView1.Rows[i].Cells[3].Text != this.GridView1.Rows[i].Cells[4].Text)//if UserAttenType != SpineType
                    {
                        // Only rows whose default flag is "N" may be deleted. A "Y" row stops the
                        // loop with a message naming its spine type.
                        if (this.GridView1.Rows[i].Cells[7].Text == "N")//if DefaultFlag="N"
                        {
                            objTM.DeleteAttenTypeMaster(Convert.ToInt32(this.GridView1.Rows[i].Cells[2].Text), Convert.ToString(this.GridView1.Rows[i].Cells[3].Text), ref ErrMsg);
                            if (ErrMsg != "")
                            {
                                lblErrMsg1.Text = ErrMsg;
                                return;
                            }
                        }
                        else
                        {
                            lblErrMsg1.Text = "The record cannot be deleted because <br> it is default value for type " + this.GridView1.Rows[i].Cells[4].Text + ".";
                            return;
                        }
                    }
                    else
                    {
                        lblErrMsg1.Text = "The record cannot be deleted because as it is a primary record.";
                        return;
                    }

                }
            }

            // The flag is set by any checked row, so this message appears only when nothing was
            // ticked.
            if (!bChk)
            {
                lblErrMsg1.Text = "Please select atleast one record to delete.";
            }
        }
       
        protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSearch.Text = "";
            objTM = new SpineAttendance.TypeMast();
            objTM.FillTypeMasterList(ref SqlDataSource1);
            // Changing the field clears the search text and sorts ascending on the newly chosen
            // column.
            GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }

        protected void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                objTM = new SpineAttendance.TypeMast();
                objTM.FillTypeMasterList(ref SqlDataSource1);

            if (txtSearch.Text != "")
            {
                // Quotes in the search text are doubled for the filter syntax. For example, field
                // "remark" with text a'b gives Convert( remark,'System.String') like 'a''b%', a
                // prefix match on the column read as a string.
                SqlDataSource1.FilterExpression = "Convert( "+cboFields.Items[cboFields.SelectedIndex].Value+",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            }
            catch (Exception )
            {
                SqlDataSource1.FilterExpression = "";
            }
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Rows with index -1 carry column names in their cells, as the header does. They are
            // used to build the search field list once and then to relabel and hide columns.
            if (e.Row.RowIndex == -1)
            {
                if(cboFields.Items.Count==0)
                {
                    for (int i = 0; i < e.Row.Cells.Count; i++)
                    {
                        if (e.Row.Cells[i].Text != "&nbsp;")
                        {
                            switch (e.Row.Cells[i].Text.ToLower())
                            {
                                case "userattentype":
                                    // Each match is inserted at position 0, so the list ends in
                                    // reverse column order. For example, columns in the order user
                                    // type, spine type, description, remark give Remark,
                                    // Description, Spine Type, User Atten Type.
                                    cboFields.Items.Insert(0, "User Atten Type");
                                    cboFields.Items[0].Value = "userattentype";
                                    break;
                                case "spinetype":
                                    cboFields.Items.Insert(0, "Spine Type");
                                    cboFields.Items[0].Value = "spinetype";
                                    break;
                                case "typedesc":
                                    cboFields.Items.Insert(0, "Description");
                                    cboFields.Items[0].Value = "typedesc";
                                    break;
                                case "remark":
                                    cboFields.Items.Insert(0, "Remark");
                                    cboFields.Items[0].Value = "remark";
                                    break;

                            }
                        }

                    }
                }
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "attentypeid":
                            e.Row.Cells[i].Visible = false;
                            break;
                        case "userattentype":
                            e.Row.Cells[i].Text = "User Type";
                            e.Row.Cells[i].Width = Unit.Pixel(90);
                            break;
                        case "spinetype":
                            e.Row.Cells[i].Text = "Spine Atten";
                            e.Row.Cells[i].Width = Unit.Pixel(90);
                            break;
                        case "typedesc":
                            e.Row.Cells[i].Text = "Description";
                            e.Row.Cells[i].Width = Unit.Pixel(300);
                            break;
                        case "remark":
                            e.Row.Cells[i].Text = "Remark";
                            e.Row.Cells[i].Width = Unit.Pixel(200);
                            break;
                        case "colourvalue":
                            e.Row.Cells[i].Text = "Color Code";
                            e.Row.Cells[i].Width = Unit.Pixel(70);
                            break;
                        case "defaultflag":
                            e.Row.Cells[i].Visible = false;
                            break;
                            
                    }
                }
            }
            else if (e.Row.RowIndex > -1)
            {
                
                // Data rows hide the id (2) and default flag (7) cells, matching the header cells
                // hidden above. Their text stays readable for delete and edit.
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[7].Visible = false;
            }
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count == 0)
            {
                lblMsg.Text = "No records found.";
            }
            else
            {
            }
        }

        protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            objTM = new SpineAttendance.TypeMast();
                EmptyFill();
                // The id and spine type are read from cells 2 and 4 of the selected row. Hidden
                // cells still keep their text on the server.
                objTM.AttenTypeId = Convert.ToInt32(GridView1.SelectedRow.Cells[2].Text);
                objTM.CallfillDayTypeMaster(Convert.ToInt32(objTM.AttenTypeId));
                // The count for this spine type decides in `CallFill` whether the default checkbox
                // can be changed.
                objTM.GetCountSpineType(Convert.ToString(GridView1.SelectedRow.Cells[4].Text));
                hdnAttenTypeId.Value = Convert.ToString(objTM.AttenTypeId);
                CallFill();
                hdnAddEditFlag.Value = "1";
                MultiView1.ActiveViewIndex = 1;
        }

        protected void GridView1_PageIndexChanged(object sender, EventArgs e)
        {
            objTM = new SpineAttendance.TypeMast();
            objTM.FillTypeMasterList(ref SqlDataSource1);
        }

        void Page_PreInit(object sender, EventArgs e)
        {
            // ASP.NET accepts a theme only at or before PreInit, which is why this step is not in
            // `Page_Load`.
            Page.Theme = General.LoadTheme();
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                objTM = new SpineAttendance.TypeMast();
                if (hdnAddEditFlag.Value == "0")
                {
                    // Id 0 marks a new record; in edit mode the id comes from the hidden field set
                    // on selection.
                    objTM.AttenTypeId =0;
                }
                else
                {
                    objTM.AttenTypeId = Convert.ToInt32(hdnAttenTypeId.Value);
                }
                objTM.SpineType = Convert.ToString(cboSpineType.SelectedValue);
                objTM.UserAttenType = Convert.ToString(txtUserAttenType.Text);
                if (chkDefaultFlag.Checked == true)
                {
                    objTM.DefaultFlag = "Y";
                }
                else
                {
                    objTM.DefaultFlag = "N";
                }
                objTM.TypeDesc = Convert.ToString(txtTypeDesc.Text);
                objTM.Remark = Convert.ToString(txtRemark.Text);
                if (lblCode.Text != "#FFFFFF" || lblCode.Text != "&nbsp;")
                {
                    // `lblCode` holds the HTML-encoded colour text set by
                    // `txtColorCode_TextChanged` or `CallFill`, so it is decoded before saving.
                    objTM.ColourValue = HttpUtility.HtmlDecode(Convert.ToString(lblCode.Text));
                }
                objTM.AddEditFlag =hdnAddEditFlag;

                string ErrorMsg = "", OldDefaultVal = "";
                // Runs before saving. A returned old-default message is shown as information,
                // while an error message stops the save.
                objTM.CheckUpdateDefaultVal(ref ErrorMsg, ref OldDefaultVal);
                if (OldDefaultVal != "")
                {
                    lblMsg.Text = OldDefaultVal;

                }
                if (ErrorMsg != "")
                {
                    lblErrMsg.Text = ErrorMsg;
                    return;
                }
                objTM.SaveDayTypeMaster(ref ErrMsg);
                if (ErrMsg == "")
                {
                    // On success the list is refilled and the page returns to the grid view.
                    objTM.FillTypeMasterList(ref SqlDataSource1);
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                    lblErrMsg.Text = ErrMsg;

                // A set `ex` on the object is reported as a duplicate and keeps the form open,
                // even after the success branch above.
                if (objTM.ex != null)
                {
                    lblErrMsg.Text = "Record already exists.";
                    MultiView1.ActiveViewIndex = 1;
                }
            }
            catch (Exception)
            {
                // Any exception hands `objTM.ex` to a shared holder and redirects to the error
                // page.
                SpineCommon.GlobalFunctions.gException = objTM.ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            EmptyFill();
            MultiView1.ActiveViewIndex = 0;
        }
        /// <summary>
        /// Resets the form for a new entry: it clears the fields, unlocks the inputs, unticks the
        /// default flag and selects the first spine type.
        /// </summary>
        private void EmptyFill()
        {
            txtUserAttenType.Text = "";
            txtTypeDesc.Text = "";
            txtRemark.Text = "";
            txtColorCode.Text = "";
            lblCode.Text = "";
            txtUserAttenType.Enabled = true;
            cboSpineType.Enabled = true;
            chkDefaultFlag.Enabled = true;
            chkDefaultFlag.Checked = false;
            cboSpineType.SelectedIndex = 0;
        }

        protected void txtUserAttenType_TextChanged(object sender, EventArgs e)
        {
                // Upper-cases the entry and moves focus on to the spine type list.
                txtUserAttenType.Text = txtUserAttenType.Text.ToUpper();
                cboSpineType.Focus();
        }

        /// <summary>
        /// Copies the loaded record into the form. It needs `CallfillDayTypeMaster` and
        /// `GetCountSpineType` to have run first on `objTM`.
        /// </summary>
        private void CallFill()
        {
            txtUserAttenType.Text = Convert.ToString(objTM.UserAttenType);
            cboSpineType.SelectedValue = Convert.ToString(objTM.SpineType);
            txtTypeDesc.Text = Convert.ToString(objTM.TypeDesc);
            txtRemark.Text = Convert.ToString(objTM.Remark);
            if (objTM.ColourValue != "")
            {
                // The colour text is turned into a display colour by name for the textbox
                // background, and stored encoded in the label.
                txtColorCode.BackColor = Color.FromName(objTM.ColourValue);
                lblCode.Text = HttpUtility.HtmlEncode(Convert.ToString(objTM.ColourValue));
            }
            // Primary records lock the type fields, in step with the delete rule that refuses
            // them.
            if (objTM.UserAttenType == objTM.SpineType)
            {
                txtUserAttenType.Enabled = false;
                cboSpineType.Enabled = false;
            }
            else
            {
                txtUserAttenType.Enabled = true;
                cboSpineType.Enabled = true;
            }

            if (objTM.DefaultFlag == "Y")
            {
                chkDefaultFlag.Checked = true;
            }
            else
            {
                chkDefaultFlag.Checked = false;
            }
            // The default flag can be changed only when more than one record shares the spine
            // type. With a count of 1 the checkbox is disabled, whatever its ticked state.
            if (objTM.Count > 1)
            {
                chkDefaultFlag.Enabled = true;
            }
            else
            {
                chkDefaultFlag.Enabled = false;
            }
        }
      
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // Shows the row count reported by the data source select.
            lblRecord.Text = "Total Records : " + Convert.ToString(e.AffectedRows);
        }
        protected void txtColorCode_TextChanged(object sender, EventArgs e)
        {
            string ColorCode = txtColorCode.Text;
            if (txtColorCode.Text != "")
            {
                // The code moves into `lblCode`, HTML-encoded, and the textbox is cleared, so
                // `lblCode` rather than the textbox holds the value that `btnSave_Click` saves.
                lblCode.Text = HttpUtility.HtmlEncode(txtColorCode.Text);
                txtColorCode.BackColor = System.Drawing.Color.FromName(ColorCode);
                txtColorCode.Text = "";
            }
        }


    #endregion  
}
