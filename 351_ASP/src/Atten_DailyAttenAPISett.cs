/*
 * Loads, saves and tests the page's database connection settings. Saved settings are six fields
 * joined by '♠', Base64-encoded and then compressed. ReceiveAttendData reverses that from a
 * per-company file and hands the text to FillConnDetails, which fills the form controls in field
 * order. TestConnection chooses the test call from the database type's display text and returns
 * one of two messages. ColorGV copies each grid row's chosen source field type and size into
 * hidden fields and, when asked, restyles the rows.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using System.IO;
using System.Data.SqlClient;
using System.Data.Odbc;

public partial class Atten_DailyAttenAPISett : System.Web.UI.Page
{
    #region "Methods.."

    void ReceiveAttendData()
    {
        String _StrInpDt = String.Empty, _StrRed = string.Empty;
        // The file sits under ConfFil in a folder named by the session's company id, so each
        // company has its own settings. When the file is missing, an empty string goes on to
        // FillConnDetails.
        string _strFileName = @"ConfFil/" + Session["CompId"] + "/APIConnString.txt";
        if (File.Exists(Server.MapPath(_strFileName)))
        {
            _StrRed = File.ReadAllText(Server.MapPath(_strFileName));
            // Decompress first and then Base64-decode, which is the exact reverse of
            // SaveAttendData's encode-then-compress.
            _StrInpDt = _Compress.Base64_Decode(_Compress.Decompress(_StrRed));
        }

        FillConnDetails(_StrInpDt);

    }

    string SaveAttendData()
    {
        // Fields are joined in the order type, server, user, password, database, manual string,
        // which is the order FillConnDetails reads back. A '♠' typed into any box would shift all
        // later fields. The result is only returned here, not written.
        return _Compress.Compress(_Compress.Base64_Encode
            (drpDbType.SelectedValue.ToString()
            + "♠" + txtServerName.Text
            + "♠" + txtUser.Text
            + "♠" + txtPassword.Text
            + "♠" + txtDbName.Text
            + "♠" + txtManualConnStr.Text));
    }

    void FillConnDetails(String _StrInpDt)
    {
        // Split never returns null, and an empty input gives one empty element, so the database
        // type is always assigned. Each later field is set only if it is present, and the method
        // stops at the first missing one. For 'A♠srv' the type becomes A, the server becomes srv,
        // and the other boxes keep their values.
        String[] _ArrData = _StrInpDt.Split('♠');
        if (_ArrData != null && _ArrData.Length >= 1)
            drpDbType.SelectedValue = Convert.ToString(_ArrData[0]);
        else
            return;

        if (_ArrData != null && _ArrData.Length >= 2)
            txtServerName.Text = Convert.ToString(_ArrData[1]);
        else
            return;

        if (_ArrData != null && _ArrData.Length >= 3)
            txtUser.Text = Convert.ToString(_ArrData[2]);
        else
            return;

        if (_ArrData != null && _ArrData.Length >= 4)
            txtPassword.Text = Convert.ToString(_ArrData[3]);
        else
            return;

        if (_ArrData != null && _ArrData.Length >= 5)
            txtDbName.Text = Convert.ToString(_ArrData[4]);
        else
            return;

        if (_ArrData != null && _ArrData.Length >= 6)
            txtManualConnStr.Text = Convert.ToString(_ArrData[5]);
        else
            return;
    }

    string TestConnection(string _StrConnStr)
    {
        string _StrRet = "";
        try
        {
            // The type is chosen by the drop-down's display text, not by its index as in the click
            // handler. 'Access File' goes through the Access test and every other type through the
            // general test; if either call throws, control goes to the catch.
            if (drpDbType.SelectedItem.Text == "Access File")
            {
                _ObjData.TestAccessDBConnect(_StrConnStr);
            }
            else
            {
                _ObjData.TestConnection(_StrConnStr);
            }
            _StrRet = "Connection made successfully.";
        }
        catch (Exception ex)
        {
            // For the ODBC type a further ODBC test runs with a driver string built here. Unless
            // that call throws, the message returned is still the failure text.
            if (drpDbType.SelectedItem.Text == "ODBC")
            {
                string _StrConnString = string.Empty;
                _StrConnString = "DRIVER={Microsoft Access Driver (*.mdb)}; DBQ=" + "1" + ";UID=" + txtUser.Text.ToString() + "";

                _ObjData.TestODBCConnect(_StrConnString);
            }
            _StrRet = "Connection could not be made.";
        }
        return _StrRet;
    }

    /// <summary>
    /// _Flag false refreshes only the hidden fields. True also reapplies the row styles, which
    /// reads DataKeys and so needs the grid's DataKeyNames to include Assigned.
    /// </summary>
    private void ColorGV(GridView _TmpGrd, bool _Flag)
    {
        HiddenField _TmpHdnFieldDataType;
        DropDownList _ddlFiledsSource;
        HiddenField _TmpHdnFieldSize;
        TextBox _TmpTxtItem;

        String _StrDataType;
        int _iSize;

        for (int _Init = 0; _Init < _TmpGrd.Rows.Count; _Init++)
        {
            _StrDataType = "";
            _iSize = 0;

            _TmpHdnFieldDataType = (HiddenField)_TmpGrd.Rows[_Init].FindControl("hdnFieldDataType");
            _ddlFiledsSource = (DropDownList)_TmpGrd.Rows[_Init].FindControl("drpFieldSelect");
            _TmpHdnFieldSize = (HiddenField)_TmpGrd.Rows[_Init].FindControl("hdnFieldSize");
            _TmpTxtItem = (TextBox)_TmpGrd.Rows[_Init].FindControl("txtItem");

            // The drop-down value is a 1-based index into the comma-separated entries of
            // drpSourceTable's value, and parts 2 and 3 of each '#'-split entry give the type and
            // size. For the value 'a#b#int#4,c#d#varchar#50' and selection 2, the entry
            // 'c#d#varchar#50' gives varchar and 50. Selection 0 leaves an empty type and a size
            // of 0.
            if (_ddlFiledsSource.SelectedValue != "0")
            {
                _StrDataType = drpSourceTable.SelectedValue.ToString().Split(',')[int.Parse(_ddlFiledsSource.SelectedValue.ToString()) - 1].Split('#')[2].ToString();
                _iSize = int.Parse(drpSourceTable.SelectedValue.ToString().Split(',')[int.Parse(_ddlFiledsSource.SelectedValue.ToString()) - 1].Split('#')[3].ToString());
            }
            _TmpHdnFieldDataType.Value = _StrDataType;
            _TmpHdnFieldSize.Value = _iSize.ToString();

        }

        if (_Flag == false)
            return;
        if (_TmpGrd.Rows.Count > 0)
        {

            _TmpGrd.FooterRow.BackColor = System.Drawing.Color.White;
            _TmpGrd.FooterRow.ForeColor = System.Drawing.Color.FromArgb(00, 00, 0x66);

            for (int iCurRow = 0; iCurRow < _TmpGrd.Rows.Count; iCurRow++)
            {
                // Odd indexes get the alternating class and even indexes the normal class, the
                // same classes ApplyFieldMapStyles sets.
                if (iCurRow % 2 == 1)
                {
                    _TmpGrd.Rows[iCurRow].CssClass = ("tablerow");
                }
                else
                {
                    _TmpGrd.Rows[iCurRow].CssClass = ("SpineSelectorRowstyle");
                }
                _TmpGrd.Rows[iCurRow].BackColor = System.Drawing.Color.White;
                _TmpGrd.Rows[iCurRow].ForeColor = System.Drawing.Color.FromArgb(00, 00, 0x66);
                _TmpGrd.Rows[iCurRow].HorizontalAlign = HorizontalAlign.Left;
                if (iCurRow + 1 < _TmpGrd.Rows.Count)
                {
                    // Comparing each row's Assigned key with the next row's marks where a run of
                    // equal values ends, and the first row of the next run gets the header look.
                    // The iCurRow + 1 check stops the last row from reading past the keys.
                    if (_TmpGrd.DataKeys[iCurRow]["Assigned"].ToString() != _TmpGrd.DataKeys[iCurRow + 1]["Assigned"].ToString())
                    {
                        _TmpGrd.Rows[iCurRow + 1].CssClass = "SpineTDLight";
                        _TmpGrd.Rows[iCurRow + 1].Font.Bold = true;
                        _TmpGrd.Rows[iCurRow + 1].Height = 25;
                        _TmpGrd.Rows[iCurRow + 1].ForeColor = System.Drawing.Color.White;
                    }
                }
            }
        }
    }
    #endregion
}
