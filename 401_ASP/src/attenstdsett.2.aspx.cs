/*
 * Loads the column settings for one of two attendance layouts chosen in dpSetType, shows them in
 * GridView1, and locks the checkboxes of fixed columns. The settings come from DailyAttendance
 * using the session provider; if nothing usable comes back, built-in defaults are used instead.
 * When hdnCaptureTemp is "Y", a Body Temperature row is added before binding if none exists. The
 * bound table is kept in Session["dt"], and each grid row is then matched by index to its data row
 * to set the title box and checkbox states.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using HRAuthenticate;
using SpineXml;
using AuthenticateUser;
using SysCon;
using CmnFunctions;
using SpineAttendance;

public partial class AttenStdSett : System.Web.UI.Page
{
    private void FillAttenReportSettings()
    {
        DataSet objDataSet = null;
        // 0 selects report settings and 1 selects muster plus; any other dropdown value leaves 0
        // and keeps the current visibility of the buttons and divs.
        byte byteType = 0;
        bool blnIsEmpty = false;

        if (dpSetType.SelectedValue == "AttnRptSet")
        {
            byteType = 0;
            btnImgUp.Visible = true;
            btnImgDown.Visible = true;
            divHead.Visible = true;
            divNote.Visible = true;
        }
        else if (dpSetType.SelectedValue == "AttnMusterPlus")
        {
            byteType = 1;
            btnImgUp.Visible = false;
            btnImgDown.Visible = false;
            divHead.Visible = false;
            divNote.Visible = false;
            // Clears any grid row selection while the up and down buttons are hidden.
            GridView1.SelectedIndex = -1;
        }

        objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
        // A null hidden value is passed as an empty string, so the capture flag always reaches the
        // data call.
        objDataSet = objDailyAtten.GetDailyAttenRptSetupData(byteType, Convert.ToString(hdnCaptureTemp.Value ?? ""));

        // A null DataSet, a DataSet with no tables, and an empty first table all count as empty
        // and lead to the same default fallback.
        if (objDataSet == null)
        {
            blnIsEmpty = true;
        }
        else if (objDataSet.Tables.Count == 0)
        {
            blnIsEmpty = true;
        }
        else if (objDataSet.Tables[0].Rows.Count == 0)
        {
            blnIsEmpty = true;
        }

        if (blnIsEmpty)
        {
            objDataSet = GetDefaultDailyAttenRptSetup();
        }

        if (Convert.ToString(hdnCaptureTemp.Value ?? "") == "Y")
        {
            // The filter counts existing BodyTemp rows, so the row is added only once. Rows.Add
            // takes its values in the table's column order, which is nine columns here.
            if (objDataSet.Tables[0].Select("FieldName='BodyTemp'").Length==0)
            {
                if (dpSetType.SelectedValue == "AttnMusterPlus")
                {
                    objDataSet.Tables[0].Rows.Add(
                            0,  //visble
                            "DailyAtten",
                            "BodyTemp",
                            "BodyTemp",
                            "Body Temperature",
                            0, // total
                            55, //width
                            0, // total width
                            1 // order
                        );
                }
                else if (dpSetType.SelectedValue == "AttnRptSet")
                {
                    objDataSet.Tables[0].Rows.Add(
                            0,  //visble
                            "DailyAtten",
                            "BodyTemp",
                            "BodyTemp",
                            "Body Temperature",
                            0, // total
                            55, //width
                            0, // total width
                            1 // order
                        );
                }
            }
        }

        GridView1.DataSource = objDataSet;
        GridView1.DataBind();

        // The session copy is taken after any BodyTemp row was added, so it matches what the grid
        // shows.
        Session["dt"] = (DataTable)objDataSet.Tables[0];

        int intIncr = 0;
        foreach (DataRow objRow in objDataSet.Tables[0].Rows)
        {
            CheckBox chkDisp;
            CheckBox chkTotal;
            TextBox txtTitle;

            chkDisp = null;
            chkTotal = null;
            txtTitle = null;

            // intIncr pairs the n-th DataRow with the n-th grid row, which relies on DataBind
            // making one grid row per data row in the same order.
            chkDisp = (CheckBox)GridView1.Rows[intIncr].FindControl("chkVisible");
            chkTotal = (CheckBox)GridView1.Rows[intIncr].FindControl("chkShowTotal");
            txtTitle = (TextBox)GridView1.Rows[intIncr].FindControl("txtTitle");

            txtTitle.Text = Convert.ToString(objRow["FieldTitle"]);

            // For these core columns, neither display nor total can be changed. Code, name, shift
            // code and total hours are locked only in the muster plus layout.
            if (
                    Convert.ToString(objRow["FieldName"]) == "Dt"
                    || Convert.ToString(objRow["FieldName"]) == "day"
                    || Convert.ToString(objRow["FieldName"]) == "InTime"
                    || Convert.ToString(objRow["FieldName"]) == "OutTime"
                    || Convert.ToString(objRow["FieldName"]) == "UDAType1"
                    || Convert.ToString(objRow["FieldName"]) == "UDAType2"
                    || Convert.ToString(objRow["FieldName"]) == "Portion"
                    || (dpSetType.SelectedValue == "AttnMusterPlus" && Convert.ToString(objRow["FieldName"]) == "emp_t_code")
                    || (dpSetType.SelectedValue == "AttnMusterPlus" && Convert.ToString(objRow["FieldName"]) == "emp_name")
                    || (dpSetType.SelectedValue == "AttnMusterPlus" && Convert.ToString(objRow["FieldName"]) == "ShiftCode")
                    || (dpSetType.SelectedValue == "AttnMusterPlus" && Convert.ToString(objRow["FieldName"]) == "TotHrs")
                )
            {
                chkDisp.Enabled = false;
                chkTotal.Enabled = false;
            }

            // Shift columns keep their display toggle, but their total box is disabled in both
            // layouts.
            if (
                    Convert.ToString(objRow["FieldName"]) == "ShiftCode"
                    || Convert.ToString(objRow["FieldName"]) == "ShiftInTime"
                    || Convert.ToString(objRow["FieldName"]) == "ShiftOutTime"
                )
            {
                chkTotal.Enabled = false;
            }

            intIncr = intIncr + 1;
        }
    }
}
