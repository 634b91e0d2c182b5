/*
 * Runs a monthly shift-roster page. On the first request it fills the category, department, month,
 * year and employee drop-downs, binds placeholder rows to the per-day lists DrpShift1 to
 * DrpShift36, and adds per-day template columns sized by month length. Saving goes btnSave_Click →
 * LoadShiftRotaData, which reads Session["Days"] together with labels and drop-downs in Panel1,
 * builds a per-employee table of day values, keeps it in ViewState["dt"], then issues one data
 * call per employee per day. ViewState also carries MonthSpLeave, SalEmp, PayrollId and
 * EmployeeName between postbacks, and the group list lives in the application-wide Cache.
 * Selection handlers cascade: category → department → month → employee rebind → FillDays.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using SpineHRBSL;
public partial class ShiftRoster : System.Web.UI.Page
{

    /// <summary>
    /// Created fresh with each page instance, so nothing stored in it outlives a single request.
    /// </summary>
    PayRollXML ObjPXML = new PayRollXML();


    #region "DaysOfMonth"

    /// <summary>
    /// Counts days inclusively: the tick difference gives whole days between the two dates, and one
    /// is added so both ends count. For a start on day 1 and an end on day 31 of the same month
    /// this gives 30 + 1 = 31.
    /// </summary>
    private int NumberOfDays(DateTime StartDate, DateTime EndDate)
    {
        // TimeSpan.Days truncates, so a time part on EndDate below a full day adds nothing. An
        // EndDate earlier than StartDate gives a negative span and a count of zero or less.
        TimeSpan objTS = new TimeSpan(EndDate.Ticks - StartDate.Ticks);
        return objTS.Days + 1;
    }

    /// <summary>
    /// Builds a fixed 36-row lookup table in which each row ties a day slot to control names
    /// carrying the same number suffix. The SqlDataSource names use the prefix "SqlDataSource2", so
    /// slot 1 maps to "SqlDataSource21" and slot 10 to "SqlDataSource210". The table is written to
    /// Session["Days"], replacing whatever was there.
    /// </summary>
    private void DaysColumnsMapping()
    {
        DataTable objDT = new DataTable();
        DataRow objDR;

        // All five columns are untyped, so they hold strings. "Day" is zero-padded to two digits
        // ("01" to "36"), while the other names use the bare number.
        objDT.Columns.Add("EmpColumn");
        objDT.Columns.Add("Lable");
        objDT.Columns.Add("SqlDataSource");
        objDT.Columns.Add("DropDownList");
        objDT.Columns.Add("Day");

        // Rows are added in slot order, so row index i always describes slot i + 1. Code that
        // indexes this table by position depends on that order.
        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp1";
        objDR["Lable"] = "Lable1";
        objDR["SqlDataSource"] = "SqlDataSource21";
        objDR["DropDownList"] = "DrpShift1";
        objDR["Day"] = "01";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp2";
        objDR["Lable"] = "Lable2";
        objDR["SqlDataSource"] = "SqlDataSource22";
        objDR["DropDownList"] = "DrpShift2";
        objDR["Day"] = "02";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp3";
        objDR["Lable"] = "Lable3";
        objDR["SqlDataSource"] = "SqlDataSource23";
        objDR["DropDownList"] = "DrpShift3";
        objDR["Day"] = "03";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp4";
        objDR["Lable"] = "Lable4";
        objDR["SqlDataSource"] = "SqlDataSource24";
        objDR["DropDownList"] = "DrpShift4";
        objDR["Day"] = "04";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp5";
        objDR["Lable"] = "Lable5";
        objDR["SqlDataSource"] = "SqlDataSource25";
        objDR["DropDownList"] = "DrpShift5";
        objDR["Day"] = "05";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp6";
        objDR["Lable"] = "Lable6";
        objDR["SqlDataSource"] = "SqlDataSource26";
        objDR["DropDownList"] = "DrpShift6";
        objDR["Day"] = "06";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp7";
        objDR["Lable"] = "Lable7";
        objDR["SqlDataSource"] = "SqlDataSource27";
        objDR["DropDownList"] = "DrpShift7";
        objDR["Day"] = "07";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp8";
        objDR["Lable"] = "Lable8";
        objDR["SqlDataSource"] = "SqlDataSource28";
        objDR["DropDownList"] = "DrpShift8";
        objDR["Day"] = "08";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp9";
        objDR["Lable"] = "Lable9";
        objDR["SqlDataSource"] = "SqlDataSource29";
        objDR["DropDownList"] = "DrpShift9";
        objDR["Day"] = "09";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp10";
        objDR["Lable"] = "Lable10";
        objDR["SqlDataSource"] = "SqlDataSource210";
        objDR["DropDownList"] = "DrpShift10";
        objDR["Day"] = "10";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp11";
        objDR["Lable"] = "Lable11";
        objDR["SqlDataSource"] = "SqlDataSource211";
        objDR["DropDownList"] = "DrpShift11";
        objDR["Day"] = "11";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp12";
        objDR["Lable"] = "Lable12";
        objDR["SqlDataSource"] = "SqlDataSource212";
        objDR["DropDownList"] = "DrpShift12";
        objDR["Day"] = "12";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp13";
        objDR["Lable"] = "Lable13";
        objDR["SqlDataSource"] = "SqlDataSource213";
        objDR["DropDownList"] = "DrpShift13";
        objDR["Day"] = "13";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp14";
        objDR["Lable"] = "Lable14";
        objDR["SqlDataSource"] = "SqlDataSource214";
        objDR["DropDownList"] = "DrpShift14";
        objDR["Day"] = "14";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp15";
        objDR["Lable"] = "Lable15";
        objDR["SqlDataSource"] = "SqlDataSource215";
        objDR["DropDownList"] = "DrpShift15";
        objDR["Day"] = "15";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp16";
        objDR["Lable"] = "Lable16";
        objDR["SqlDataSource"] = "SqlDataSource216";
        objDR["DropDownList"] = "DrpShift16";
        objDR["Day"] = "16";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp17";
        objDR["Lable"] = "Lable17";
        objDR["SqlDataSource"] = "SqlDataSource217";
        objDR["DropDownList"] = "DrpShift17";
        objDR["Day"] = "17";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp18";
        objDR["Lable"] = "Lable18";
        objDR["SqlDataSource"] = "SqlDataSource218";
        objDR["DropDownList"] = "DrpShift18";
        objDR["Day"] = "18";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp19";
        objDR["Lable"] = "Lable19";
        objDR["SqlDataSource"] = "SqlDataSource219";
        objDR["DropDownList"] = "DrpShift19";
        objDR["Day"] = "19";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp20";
        objDR["Lable"] = "Lable20";
        objDR["SqlDataSource"] = "SqlDataSource220";
        objDR["DropDownList"] = "DrpShift20";
        objDR["Day"] = "20";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp21";
        objDR["Lable"] = "Lable21";
        objDR["SqlDataSource"] = "SqlDataSource221";
        objDR["DropDownList"] = "DrpShift21";
        objDR["Day"] = "21";
        objDT.Rows.Add(objDR);


        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp22";
        objDR["Lable"] = "Lable22";
        objDR["SqlDataSource"] = "SqlDataSource222";
        objDR["DropDownList"] = "DrpShift22";
        objDR["Day"] = "22";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp23";
        objDR["Lable"] = "Lable23";
        objDR["SqlDataSource"] = "SqlDataSource223";
        objDR["DropDownList"] = "DrpShift23";
        objDR["Day"] = "23";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp24";
        objDR["Lable"] = "Lable24";
        objDR["SqlDataSource"] = "SqlDataSource224";
        objDR["DropDownList"] = "DrpShift24";
        objDR["Day"] = "24";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp25";
        objDR["Lable"] = "Lable25";
        objDR["SqlDataSource"] = "SqlDataSource225";
        objDR["DropDownList"] = "DrpShift25";
        objDR["Day"] = "25";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp26";
        objDR["Lable"] = "Lable26";
        objDR["SqlDataSource"] = "SqlDataSource226";
        objDR["DropDownList"] = "DrpShift26";
        objDR["Day"] = "26";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp27";
        objDR["Lable"] = "Lable27";
        objDR["SqlDataSource"] = "SqlDataSource227";
        objDR["DropDownList"] = "DrpShift27";
        objDR["Day"] = "27";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp28";
        objDR["Lable"] = "Lable28";
        objDR["SqlDataSource"] = "SqlDataSource228";
        objDR["DropDownList"] = "DrpShift28";
        objDR["Day"] = "28";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp29";
        objDR["Lable"] = "Lable29";
        objDR["SqlDataSource"] = "SqlDataSource229";
        objDR["DropDownList"] = "DrpShift29";
        objDR["Day"] = "29";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp30";
        objDR["Lable"] = "Lable30";
        objDR["SqlDataSource"] = "SqlDataSource230";
        objDR["DropDownList"] = "DrpShift30";
        objDR["Day"] = "30";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp31";
        objDR["Lable"] = "Lable31";
        objDR["SqlDataSource"] = "SqlDataSource231";
        objDR["DropDownList"] = "DrpShift31";
        objDR["Day"] = "31";
        objDT.Rows.Add(objDR);

        // Slots 32 to 36 exceed any month's length. They exist so the table covers every DrpShift
        // control up to DrpShift36.
        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp32";
        objDR["Lable"] = "Lable32";
        objDR["SqlDataSource"] = "SqlDataSource232";
        objDR["DropDownList"] = "DrpShift32";
        objDR["Day"] = "32";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp33";
        objDR["Lable"] = "Lable33";
        objDR["SqlDataSource"] = "SqlDataSource233";
        objDR["DropDownList"] = "DrpShift33";
        objDR["Day"] = "33";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp34";
        objDR["Lable"] = "Lable34";
        objDR["SqlDataSource"] = "SqlDataSource234";
        objDR["DropDownList"] = "DrpShift34";
        objDR["Day"] = "34";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp35";
        objDR["Lable"] = "Lable35";
        objDR["SqlDataSource"] = "SqlDataSource235";
        objDR["DropDownList"] = "DrpShift35";
        objDR["Day"] = "35";
        objDT.Rows.Add(objDR);

        objDR = objDT.NewRow();
        objDR["EmpColumn"] = "Emp36";
        objDR["Lable"] = "Lable36";
        objDR["SqlDataSource"] = "SqlDataSource236";
        objDR["DropDownList"] = "DrpShift36";
        objDR["Day"] = "36";
        objDT.Rows.Add(objDR);

        // The table goes into Session rather than ViewState, so it is shared by every page this
        // user has open in the same session.
        Session["Days"] = objDT;
    }

    /// <summary>
    /// Shows or hides the trailing columns col5 to col9 according to the month's length. The switch
    /// key is 35 minus the day count: for a 31-day month the key is 4, so col5 is shown and col6 to
    /// col9 are hidden.
    /// </summary>
    private void ValidDays()
    {
        // The year always comes from ObjSysPara.GetFromDate(), not from DropYear. Only the month
        // is taken from DropMonth, and Convert.ToInt32 throws if that value is not numeric.
        DateTime CurrDate = (DateTime)ObjSysPara.GetFromDate();
        DateTime Date = new DateTime(CurrDate.Year, Convert.ToInt32(DropMonth.SelectedValue), 1);

        DateTime MonthStartDate;
        DateTime MonthEndDate;

        int NoOfDays;
        int iRemainDaysForColumn;

        MonthStartDate = common.GetMonthStartDate(Date);
        MonthEndDate = common.GetMonthEndDate(Date);
        NoOfDays = NumberOfDays(MonthStartDate, MonthEndDate);


        // For 28 or 29 days the key is 7 or 6, which matches no case, so col5 to col9 keep
        // whatever visibility they already had.
        if (NoOfDays <= 35)
        {
            iRemainDaysForColumn = 35 - NoOfDays;
            switch (iRemainDaysForColumn)
            {
                // Key 5 means a 30-day month, and every trailing column is hidden. Each smaller
                // key shows one more column, from col5 onwards.
                case 5:
                    col5.Visible = false;
                    col6.Visible = false;
                    col7.Visible = false;
                    col8.Visible = false;
                    col9.Visible = false;
                    break;
                case 4:
                    col5.Visible = true;
                    col6.Visible = false;
                    col7.Visible = false;
                    col8.Visible = false;
                    col9.Visible = false;
                    break;
                case 3:
                    col5.Visible = true;
                    col6.Visible = true;
                    col7.Visible = false;
                    col8.Visible = false;
                    col9.Visible = false;
                    break;
                case 2:
                    col5.Visible = true;
                    col6.Visible = true;
                    col7.Visible = true;
                    col8.Visible = false;
                    col9.Visible = false;
                    break;
                case 1:
                    col5.Visible = true;
                    col6.Visible = true;
                    col7.Visible = true;
                    col8.Visible = true;
                    col9.Visible = false;
                    break;
                // Key 0 means 35 days, and all five trailing columns are shown.
                case 0:
                    col5.Visible = true;
                    col6.Visible = true;
                    col7.Visible = true;
                    col8.Visible = true;
                    col9.Visible = true;
                    break;
            }
        }
        // Only a count of exactly 36 reaches this branch, and it hides col9 alone. Any larger
        // count changes nothing.
        if (NoOfDays == 36)
        {
            col9.Visible = false;
        }

    }


    /// <summary>
    /// Gives every list a single "Select" row (id "0") so the controls have content before any real
    /// data is loaded.
    /// </summary>
    private void FirstTime()
    {

        // The columns are named SectionId/SectionName. Which field each list displays is set
        // outside this method, so binding this table assumes those lists' text and value fields
        // match these names or are left unset.
        DataTable objDT = new DataTable();
        DataRow objDR;

        objDT.Columns.Add("SectionId");
        objDT.Columns.Add("SectionName");

        objDR = objDT.NewRow();
        objDR["SectionId"] = "0";
        objDR["SectionName"] = "Select";
        objDT.Rows.Add(objDR);

        // The same DataTable instance is bound to every list below. Binding copies its rows into
        // each list's items, so later changes to the table do not reach the lists.
        DropDepartment.DataSource = objDT;
        DropDepartment.DataBind();

        DropEmployee.DataSource = objDT;
        DropEmployee.DataBind();

        // The thirty-six DrpShift lists are bound one by one. A new day slot needs a matching line
        // here as well as in FillCombo.
        DrpShift1.DataSource = objDT;
        DrpShift1.DataBind();
        DrpShift2.DataSource = objDT;
        DrpShift2.DataBind();
        DrpShift3.DataSource = objDT;
        DrpShift3.DataBind();
        DrpShift4.DataSource = objDT;
        DrpShift4.DataBind();
        DrpShift5.DataSource = objDT;
        DrpShift5.DataBind();
        DrpShift6.DataSource = objDT;
        DrpShift6.DataBind();
        DrpShift7.DataSource = objDT;
        DrpShift7.DataBind();
        DrpShift8.DataSource = objDT;
        DrpShift8.DataBind();
        DrpShift9.DataSource = objDT;
        DrpShift9.DataBind();
        DrpShift10.DataSource = objDT;
        DrpShift10.DataBind();
        DrpShift11.DataSource = objDT;
        DrpShift11.DataBind();
        DrpShift12.DataSource = objDT;
        DrpShift12.DataBind();
        DrpShift13.DataSource = objDT;
        DrpShift13.DataBind();
        DrpShift14.DataSource = objDT;
        DrpShift14.DataBind();
        DrpShift15.DataSource = objDT;
        DrpShift15.DataBind();
        DrpShift16.DataSource = objDT;
        DrpShift16.DataBind();
        DrpShift17.DataSource = objDT;
        DrpShift17.DataBind();
        DrpShift18.DataSource = objDT;
        DrpShift18.DataBind();
        DrpShift19.DataSource = objDT;
        DrpShift19.DataBind();
        DrpShift20.DataSource = objDT;
        DrpShift20.DataBind();
        DrpShift21.DataSource = objDT;
        DrpShift21.DataBind();
        DrpShift22.DataSource = objDT;
        DrpShift22.DataBind();
        DrpShift23.DataSource = objDT;
        DrpShift23.DataBind();
        DrpShift24.DataSource = objDT;
        DrpShift24.DataBind();
        DrpShift25.DataSource = objDT;
        DrpShift25.DataBind();
        DrpShift26.DataSource = objDT;
        DrpShift26.DataBind();
        DrpShift27.DataSource = objDT;
        DrpShift27.DataBind();
        DrpShift28.DataSource = objDT;
        DrpShift28.DataBind();
        DrpShift29.DataSource = objDT;
        DrpShift29.DataBind();
        DrpShift30.DataSource = objDT;
        DrpShift30.DataBind();
        DrpShift31.DataSource = objDT;
        DrpShift31.DataBind();
        DrpShift32.DataSource = objDT;
        DrpShift32.DataBind();
        DrpShift33.DataSource = objDT;
        DrpShift33.DataBind();
        DrpShift34.DataSource = objDT;
        DrpShift34.DataBind();
        DrpShift35.DataSource = objDT;
        DrpShift35.DataBind();
        DrpShift36.DataSource = objDT;
        DrpShift36.DataBind();
    }


    #region "Employeelist"

    /// <summary>
    /// Binds grvPayroll to MISData.GetEmployeeList, then wires the header "select all" checkbox to
    /// the client-side SelectAllCheckboxes function, scoped by the grid's ClientID.
    /// </summary>
    public void FillGrid(int intFilter, int spcount)
    {
        try
        {
            int ispcount = spcount;

            grvPayroll.DataSource = MISData.GetEmployeeList(intFilter, ispcount);
            grvPayroll.DataBind();
            // HeaderRow is only available after DataBind. If the grid renders no header, this cast
            // and the attribute write fail, and the failure lands in the catch below.
            CheckBox HeaderCheckBox = (CheckBox)grvPayroll.HeaderRow.FindControl("chkAccepted");
            // The grid's ClientID is embedded so the client script can find the checkboxes named
            // "chkAccepted" inside this grid only.
            HeaderCheckBox.Attributes["onclick"] = "javascript:SelectAllCheckboxes('chkAccepted', '" + grvPayroll.ClientID + "',this.checked);";

        }
        catch (Exception ex)
        {
            // The message is recorded under a fixed key, and a new exception built from
            // ErrorCollection.ToString() is thrown. That exception carries only the collection's
            // text; the original stack trace is not passed on as an inner exception.
            ErrorCollection.Add("ShiftRoster2", ex.Message);
            if (ErrorCollection.Count > 0)
            {
                Exception raise = new Exception();
                raise = new Exception(ErrorCollection.ToString());
                throw raise;
            }
        }

    }
    /// <summary>
    /// Loads the group list, stores it in the Cache under "CA_GroupList_SHIFTROSTER" for
    /// LoadValidEmployee to filter later, then passes it to the objgroup1 control.
    /// </summary>
    public void FillGroupList(int intFilter)
    {
        try
        {

            DataTable dtgrp = new DataTable();
            dtgrp = MISData.GetGroupList(intFilter);
            // HttpContext Cache is application-wide, so this entry is shared by every user of the
            // application and can be evicted at any time. LoadValidEmployee reads it without
            // reloading it.
            Cache["CA_GroupList_SHIFTROSTER"] = dtgrp;
            objgroup1.FillGridFter(dtgrp);
        }
        catch (Exception ex)
        {
            ErrorCollection.Add("employeefilter2", ex.Message);
            if (ErrorCollection.Count > 0)
            {
                Exception raise = new Exception();
                raise = new Exception(ErrorCollection.ToString());
                throw raise;
            }
        }

    }

    /// <summary>
    /// Binds the allocation codes, using the SPAllocCode column as both the displayed text and the
    /// posted value.
    /// </summary>
    public void FillSpAllocDropDown()
    {
        DropSPCode.DataSource = Master.GetSpAllocDescDropDown();
        DropSPCode.DataTextField = "SPAllocCode";
        DropSPCode.DataValueField = "SPAllocCode";
        DropSPCode.DataBind();
    }


    #endregion

    #endregion

    /// <summary>
    /// Rebinds the department, employee and shift lists, adding synthetic top rows. The shift list
    /// gets seven fixed negative-id rows ahead of the real shifts, and LoadShiftRotaData interprets
    /// those ids when saving.
    /// </summary>
    private void FillCombo()
    {
        DataTable dtSection = new DataTable();
        DataRow dr;
        // Items is cleared before binding, so a department list that appends data-bound items does
        // not keep its previous entries.
        DropDepartment.Items.Clear();

        // The department rows depend on the session department type and the currently selected
        // category.
        dtSection = shiftrosterBOL.GetDepartment(SessionDeptType, DropCategory.SelectedValue);

        // An "All" row with id "0" is placed at index 0. Other handlers treat a department value
        // of "0" as "no single department".
        dr = dtSection.NewRow();
        dr["DepartmentId"] = "0";
        dr["DepartmentName"] = "All";
        dtSection.Rows.InsertAt(dr, 0);

        DropDepartment.DataSource = dtSection;
        DropDepartment.DataBind();

        dtSection = shiftrosterBOL.GetEmployee();

        dr = dtSection.NewRow();
        dr["EmployeeId"] = "0";
        dr["EmployeeCode"] = "All";
        dtSection.Rows.InsertAt(dr, 0);

        DropEmployee.DataSource = dtSection;
        DropEmployee.DataBind();

        // The shift list is rebuilt with fixed rows inserted at indexes 0 to 6, so the real shifts
        // follow them in their original order.
        dtSection = shiftrosterBOL.GetShift();

        // Id "-1" is the blank first entry. LoadShiftRotaData treats "-1" as a call to
        // Set_DeactivateShiftRotaNew for the whole month range.
        dr = dtSection.NewRow();
        dr["ShiftId"] = "-1";
        dr["ShiftCode"] = "";
        dtSection.Rows.InsertAt(dr, 0);

        // Id "-2" ("Deactivate") makes LoadShiftRotaData call Set_Deactivate. Ids "-3" to "-7"
        // reach its positive-shift branch, and because they are not greater than zero they trigger
        // no data call there.
        dr = dtSection.NewRow();
        dr["ShiftId"] = "-2";
        dr["ShiftCode"] = "Deactivate";
        dtSection.Rows.InsertAt(dr, 1);

        dr = dtSection.NewRow();
        dr["ShiftId"] = "-3";
        dr["ShiftCode"] = "OT";
        dtSection.Rows.InsertAt(dr, 2);

        dr = dtSection.NewRow();
        dr["ShiftId"] = "-4";
        dr["ShiftCode"] = "Abs";
        dtSection.Rows.InsertAt(dr, 3);
        
        dr = dtSection.NewRow();
        dr["ShiftId"] = "-5";
        dr["ShiftCode"] = "Leave";
        dtSection.Rows.InsertAt(dr, 4);

        dr = dtSection.NewRow();
        dr["ShiftId"] = "-6";
        dr["ShiftCode"] = "Holiday";
        dtSection.Rows.InsertAt(dr, 5);

        dr = dtSection.NewRow();
        dr["ShiftId"] = "-7";
        dr["ShiftCode"] = "Absent";
        dtSection.Rows.InsertAt(dr, 6);



        // The same shift table feeds all 36 day lists, so every day offers identical options in
        // identical order.
        DrpShift1.DataSource = dtSection;
        DrpShift1.DataBind();
        DrpShift2.DataSource = dtSection;
        DrpShift2.DataBind();
        DrpShift2.DataSource = dtSection;
        DrpShift2.DataBind();
        DrpShift3.DataSource = dtSection;
        DrpShift3.DataBind();
        DrpShift4.DataSource = dtSection;
        DrpShift4.DataBind();
        DrpShift5.DataSource = dtSection;
        DrpShift5.DataBind();
        DrpShift6.DataSource = dtSection;
        DrpShift6.DataBind();
        DrpShift7.DataSource = dtSection;
        DrpShift7.DataBind();
        DrpShift8.DataSource = dtSection;
        DrpShift8.DataBind();
        DrpShift9.DataSource = dtSection;
        DrpShift9.DataBind();
        DrpShift10.DataSource = dtSection;
        DrpShift10.DataBind();
        DrpShift11.DataSource = dtSection;
        DrpShift11.DataBind();
        DrpShift12.DataSource = dtSection;
        DrpShift12.DataBind();
        DrpShift13.DataSource = dtSection;
        DrpShift13.DataBind();
        DrpShift14.DataSource = dtSection;
        DrpShift14.DataBind();
        DrpShift15.DataSource = dtSection;
        DrpShift15.DataBind();
        DrpShift16.DataSource = dtSection;
        DrpShift16.DataBind();
        DrpShift17.DataSource = dtSection;
        DrpShift17.DataBind();
        DrpShift18.DataSource = dtSection;
        DrpShift18.DataBind();
        DrpShift19.DataSource = dtSection;
        DrpShift19.DataBind();
        DrpShift20.DataSource = dtSection;
        DrpShift20.DataBind();
        DrpShift21.DataSource = dtSection;
        DrpShift21.DataBind();
        DrpShift22.DataSource = dtSection;
        DrpShift22.DataBind();
        DrpShift23.DataSource = dtSection;
        DrpShift23.DataBind();
        DrpShift24.DataSource = dtSection;
        DrpShift24.DataBind();
        DrpShift25.DataSource = dtSection;
        DrpShift25.DataBind();
        DrpShift26.DataSource = dtSection;
        DrpShift26.DataBind();
        DrpShift27.DataSource = dtSection;
        DrpShift27.DataBind();
        DrpShift28.DataSource = dtSection;
        DrpShift28.DataBind();
        DrpShift29.DataSource = dtSection;
        DrpShift29.DataBind();
        DrpShift30.DataSource = dtSection;
        DrpShift30.DataBind();
        DrpShift31.DataSource = dtSection;
        DrpShift31.DataBind();
        DrpShift32.DataSource = dtSection;
        DrpShift32.DataBind();
        DrpShift33.DataSource = dtSection;
        DrpShift33.DataBind();
        DrpShift34.DataSource = dtSection;
        DrpShift34.DataBind();
        DrpShift35.DataSource = dtSection;
        DrpShift35.DataBind();
        DrpShift36.DataSource = dtSection;
        DrpShift36.DataBind();

    }

    /// <summary>
    /// Loads an existing roster for a 35-day window starting at fromDate and replays it into the
    /// page through switchTableForRow, then asks the client to open the reason dialog.
    /// </summary>
    private void LoadPreviousRosterData(DateTime fromDate, string Emp)
    {

        string YearMonthDayFrom = fromDate.ToString("yyyy-MM-dd");//2013-01-20
        // AddDays(34) makes the window inclusive of 35 days, matching the widest layout of 35 day
        // columns.
        string YearMonthDayTo = fromDate.AddDays(34).ToString("yyyy-MM-dd");
        DataTable dtPreviousRosterData = origenxaspis.Get_ShiftRosterSVLabel(YearMonthDayFrom, YearMonthDayTo, Emp);

        // The arrays are sized one larger than the column count because slot 0 is never used;
        // column n of the result goes into index n.
        DataTable[] thisArray = new DataTable[dtPreviousRosterData.Columns.Count + 1];
        int[] iArrRowCount = new int[dtPreviousRosterData.Columns.Count + 1];
        int iVariable = 0;
        foreach (DataColumn dc in dtPreviousRosterData.Columns)
        {
            iVariable++;
            // Keeps only rows whose value in this column is neither "0" nor empty. Field<string>
            // requires a string column, and CopyToDataTable throws InvalidOperationException when
            // no row passes, so every column must have at least one non-empty, non-"0" value.
            thisArray[iVariable] = dtPreviousRosterData.AsEnumerable().Where(DataRow => DataRow.Field<string>(dc) != "0" && DataRow.Field<string>(dc) != "").CopyToDataTable();
            iArrRowCount[iVariable] = (Int32)thisArray[iVariable].Rows.Count;
        }

        int RecordCount;
        // Slots 1 to 36 are read unconditionally, so the result must have at least 36 columns or
        // the array indexes go out of range.
        for (int iFirstLoop = 1; iFirstLoop <= 36; iFirstLoop++)
        {
            RecordCount = iArrRowCount[iFirstLoop];
            for (int jArrayFirstLoop = 0; jArrayFirstLoop < RecordCount; jArrayFirstLoop++)
            {
                // Each kept row passes its "Empname" and "Shift" values, with the slot number, to
                // switchTableForRow. The per-column tables must therefore contain those two
                // columns.
                switchTableForRow(iFirstLoop, thisArray[iFirstLoop].Rows[jArrayFirstLoop]["Empname"].ToString(), thisArray[iFirstLoop].Rows[jArrayFirstLoop]["Shift"].ToString());
            }
        }

        // The script key "hi" is also used by LoadShiftRotaData. ScriptManager emits only the
        // first registration for a given type and key within a request.
        ScriptManager.RegisterStartupScript(this, typeof(Page), "hi", "<script>OpenReasonModel();</script>", false);

    }

    #region Shift Load

    /// <summary>
    /// Saves the roster. It builds a table with one row per employee and one "DateN" column per day
    /// from the page controls, stores it in ViewState["dt"], and then for each employee and day
    /// chooses a data call from the selected value. The month comes from DropMonth, and a "Dt"
    /// query value overrides it.
    /// </summary>
    private void LoadShiftRotaData()
    {
        int Employee;
        string YearMonthDayFrom;
        string YearMonthDayTo;
        // The day count uses the year from ObjSysPara.GetFromDate(), while the date strings sent
        // to the data calls further down use DropYear.SelectedValue. The two years can differ.
        DateTime CurrDate = (DateTime)ObjSysPara.GetFromDate();
        DateTime Date = new DateTime(CurrDate.Year, Convert.ToInt32(DropMonth.SelectedValue), 1);
        String DtTime =Request.QueryString["Dt"];
        int dtchk = 0;
        // With "Dt" present, common.myInt converts it to the month. The DateTime constructor
        // throws ArgumentOutOfRangeException unless the result is 1 to 12.
        if (!string.IsNullOrEmpty(DtTime))
        {
             dtchk = common.myInt(DtTime);
            Date = new DateTime(CurrDate.Year, Convert.ToInt32(dtchk), 1);
        }
        

        DateTime MonthStartDate;
        DateTime MonthEndDate;
        
        // When Session["Days"] is null, the whole save block is skipped, but the aftersavetoggle
        // script at the end is still registered.
        DataTable objDT = (DataTable)Session["Days"];
        DataRow drow;

        MonthStartDate = common.GetMonthStartDate(Date);
        MonthEndDate = common.GetMonthEndDate(Date);
        int NoOfDays = NumberOfDays(MonthStartDate, MonthEndDate);


        // Writes back the same reference it just read, so the session entry is unchanged.
        Session["Days"] = objDT;
        //Start:: Set DataInTable

        if (objDT != null)
        {
            // Both layout rows are hidden during a save; FillDays decides which one to show again.
            Row1.Visible = false;
            Row2.Visible = false;

            DataTable dt = new DataTable();

            #region
            dt.Columns.Add("EmpCode");
            dt.Columns.Add("EmpName");
            dt.Columns.Add("Department");
            dt.Columns.Add("Designation");
            dt.Columns.Add("NoOfDays");
            dt.Columns.Add("Value");

            #endregion

            #region

            int i;
            int Count;
            // Builds one output row per row of the session table. Each row needs an "Emp" column,
            // since the DataRow indexer throws ArgumentException for a missing column name, and an
            // empty value becomes "0".
            Count = objDT.Rows.Count - 1;
            for (i = 0; i <= Count; i++)
            {
                Label thisLable;
                drow = dt.NewRow();
                drow["EmpCode"] = (objDT.Rows[i]["Emp"].ToString() != "") ? objDT.Rows[i]["Emp"] : "0";
                // Each "Lable" name must match a Label inside Panel1, together with its "_1" and
                // "_2" siblings. FindControl returns null for a missing one, and the next member
                // access then throws outside any try block.
                thisLable = (Label)Panel1.FindControl(objDT.Rows[i]["Lable"].ToString());
                // The label's ID string, such as "Lable1", is stored as EmpName, not the label's
                // Text.
                drow["EmpName"] = thisLable.ID;
                // The "_1" label supplies Department and the "_2" label supplies Designation.
                thisLable = (Label)Panel1.FindControl(objDT.Rows[i]["Lable"].ToString() + "_1");
                drow["Department"] = thisLable.Text;
                thisLable = (Label)Panel1.FindControl(objDT.Rows[i]["Lable"].ToString() + "_2");
                drow["Designation"] = thisLable.Text;
                drow["NoOfDays"] = NoOfDays.ToString();
                // This test reads the ID of the "_2" label fetched just above, not the name label.
                if (thisLable.ID != "")
                {
                    dt.Rows.Add(drow);
                }
            }

            #endregion

            #region

            int k = 0;
            int Col = 1;
            // Adds columns Date1 to DateN, where N is the month's day count. Each later block
            // writes only these names.
            for (k = 1; k <= NoOfDays; k++)
            {
                dt.Columns.Add("Date" + Col);
                Col = Col + 1;
            }

            DropDownList thisDrp;
            // This first block fills the output row whose EmpCode equals the first session row's
            // "Emp". Day k is read from the drop-down named in session row k - 1.
            for (k = 1; k <= NoOfDays; k++)
            {
                DataRow[] drR;
                if (objDT.Rows.Count > 0)
                {
                    // The filter is built by concatenation with no quotes. Select returns every
                    // match, but only the first matching row is updated.
                    drR = dt.Select("EmpCode = " + ((objDT.Rows[0]["Emp"].ToString() != "") ? objDT.Rows[0]["Emp"] : "0") + "");
                    if (drR.Length != 0)
                    {
                        thisDrp = (DropDownList)Panel1.FindControl(objDT.Rows[k - 1]["DropDownList"].ToString());
                        drR[0]["Date" + k] = thisDrp.SelectedValue;
                    }
                }
            }

            // AcceptChanges only marks rows as unchanged; it does not alter the values that the
            // loops below and the save read.
            dt.AcceptChanges();

            // The next four blocks repeat the copy for session rows 1 to 4. Employee n reads day k
            // from session row n × NoOfDays + k − 1. With 30 days, employee 2 on day 5 reads row
            // 64, so the session table needs at least (n + 1) × NoOfDays rows.
            if (objDT.Rows.Count > 1)
            {
                for (k = 1; k <= NoOfDays; k++)
                {
                    DataRow[] drR1;
                    if (objDT.Rows.Count > 1)
                    {
                        drR1 = dt.Select("EmpCode = " + ((objDT.Rows[1]["Emp"].ToString() != "") ? objDT.Rows[1]["Emp"] : "0") + "");
                        if (drR1.Length != 0)
                        {
                            thisDrp = (DropDownList)Panel1.FindControl(objDT.Rows[k - 1 + NoOfDays]["DropDownList"].ToString());
                            drR1[0]["Date" + k] = thisDrp.SelectedValue;
                        }
                    }
                }
            }

            dt.AcceptChanges();

            if (objDT.Rows.Count > 2)
            {
                for (k = 1; k <= NoOfDays; k++)
                {
                    DataRow[] drR2;
                    if (objDT.Rows.Count > 2)
                    {
                        drR2 = dt.Select("EmpCode = " + ((objDT.Rows[2]["Emp"].ToString() != "") ? objDT.Rows[2]["Emp"] : "0") + "");
                        if (drR2.Length != 0)
                        {

                            thisDrp = (DropDownList)Panel1.FindControl(objDT.Rows[k - 1 + NoOfDays * 2]["DropDownList"].ToString());
                            drR2[0]["Date" + k] = thisDrp.SelectedValue;
                        }
                    }
                }
            }
            dt.AcceptChanges();

            if (objDT.Rows.Count > 3)
            {
                for (k = 1; k <= NoOfDays; k++)
                {
                    DataRow[] drR3;
                    if (objDT.Rows.Count > 3)
                    {
                        drR3 = dt.Select("EmpCode = " + ((objDT.Rows[3]["Emp"].ToString() != "") ? objDT.Rows[3]["Emp"] : "0") + "");
                        if (drR3.Length != 0)
                        {

                            thisDrp = (DropDownList)Panel1.FindControl(objDT.Rows[k - 1 + NoOfDays * 3]["DropDownList"].ToString());
                            drR3[0]["Date" + k] = thisDrp.SelectedValue;
                        }
                    }
                }
            }


            dt.AcceptChanges();

            if (objDT.Rows.Count > 4)
            {
                for (k = 1; k <= NoOfDays; k++)
                {
                    DataRow[] drR4;
                    if (objDT.Rows.Count > 4)
                    {
                        drR4 = dt.Select("EmpCode = " + ((objDT.Rows[4]["Emp"].ToString() != "") ? objDT.Rows[4]["Emp"] : "0") + "");
                        if (drR4.Length != 0)
                        {

                            thisDrp = (DropDownList)Panel1.FindControl(objDT.Rows[k - 1 + NoOfDays * 4]["DropDownList"].ToString());
                            drR4[0]["Date" + k] = thisDrp.SelectedValue;
                        }
                    }
                }
            }
            dt.AcceptChanges();

            // The finished table is put in ViewState, and the positive-shift branch below reads it
            // back from there.
            ViewState["dt"] = dt;
            // The filter controls are enabled only after a table has been built.
            cmbFilter.Enabled = true;
            FilterText.Enabled = true;

            #endregion
            //End:: Set DataInTable

            try
            {
                // The current user's id is passed to Set_Deactivate so the data call knows who
                // made the change.
                Int64 username = SessionUserId;
                foreach (DataRow dr in dt.Rows)
                {
                    // Convert.ToInt32 throws FormatException for a non-numeric EmpCode. The catch
                    // below turns that into an error message and a log entry, and earlier
                    // employees stay saved.
                    Employee = Convert.ToInt32(dr["EmpCode"].ToString());
                    // The dates are joined without zero-padding. Month 3 with a 31-day count gives
                    // "<year>-3-01" to "<year>-3-31", so the receiving calls must accept
                    // single-digit months.
                    YearMonthDayFrom = DropYear.SelectedValue + "-" + DropMonth.SelectedValue + "-" + "01";
                    YearMonthDayTo = DropYear.SelectedValue + "-" + DropMonth.SelectedValue + "-" + NoOfDays.ToString();


                    // Called once for each employee before that employee's days are processed,
                    // using the same date range.
                    ATT_ShiftRosterBOL.setShiftRosterImages(YearMonthDayFrom, YearMonthDayTo, dr["EmpCode"].ToString());
                    for (int iLoopVariable = 1; iLoopVariable <= NoOfDays; iLoopVariable++)
                    {

                        // A day with a value chooses its action from that value. An empty day
                        // falls to the else branch, where drpAlpha decides.
                        if ((dt.Columns.Contains("Date" + iLoopVariable)) && (dr["Date" + iLoopVariable].ToString() != ""))
                        {
                            // "-1" is the blank entry inserted by FillCombo. Each day holding it
                            // repeats the call over the whole month range, not just that day.
                            if (((dr["Date" + iLoopVariable].ToString()) == "-1"))
                            {

                                origenxaspis.Set_DeactivateShiftRotaNew(YearMonthDayFrom, YearMonthDayTo, dr["EmpCode"].ToString());
                                count = 0;
                            }
                            else if (((dr["Date" + iLoopVariable].ToString()) == "-2"))
                            {

                                // "-2" (Deactivate) also covers the whole month range and passes
                                // the current user id.
                                origenxaspis.Set_Deactivate(YearMonthDayFrom, YearMonthDayTo, Convert.ToInt32(dr["EmpCode"].ToString()), username);
                                count = 0;
                            }
                            else
                            {
                                    // Any other value is converted by common.myInt. Only a result
                                    // greater than zero leads to a data call, so ids "-3" to "-7"
                                    // are passed over here.
                                    int shiftIdx = common.myInt(dr["Date" + iLoopVariable].ToString());
                                    if (shiftIdx > 0)
                                    {
                                        DataTable dtEmp;
                                        dtEmp = (DataTable)ViewState["dt"];
                                        string sEmpIdx;
                                        // The EmpCode is taken from the row at index day − 1 of
                                        // the ViewState table, not from the current row. If there
                                        // are fewer rows than days, the index throws and the catch
                                        // handles it.
                                        sEmpIdx = dtEmp.Rows[iLoopVariable - 1]["EmpCode"].ToString();
                                        // ViewState["MonthSpLeave"] is set by LoadValidEmployee.
                                        // If that has not run, the null value makes Split throw,
                                        // and the catch handles it.
                                        string[] sMonthSpLeave = ((string)ViewState["MonthSpLeave"]).Split(',');
                                        // IndexOf must be greater than zero, so a match in the
                                        // first position of the comma list does not block the
                                        // save.
                                        if (Array.IndexOf(sMonthSpLeave, sEmpIdx) > 0)
                                        {
                                            ShowMessage("#Employee have shift roster, in process, check status", CommonMessage.MessageType.Error);
                                            // Returning here leaves the whole method. Calls
                                            // already made for earlier employees and days stay in
                                            // effect, and neither the success message nor the
                                            // aftersavetoggle script is produced.
                                            return;
                                        }
                                        // Sends the positive shift id for the whole month range;
                                        // the day within the month is not passed.
                                        origenxaspis.Set_ShiftRotaNoChange(YearMonthDayFrom, YearMonthDayTo, Convert.ToInt32(dr["EmpCode"].ToString()), shiftIdx);
                                    }
                            }

                        }
                        else
                        {
                            // Empty days use the drpAlpha selection. "0" inserts a zero shift,
                            // "-1" and "-2" mirror the per-day deactivate calls, and any other
                            // value does nothing.
                            switch (drpAlpha.SelectedValue)
                            {
                                case "0":
                                    origenxaspis.Set_InsertShiftRotaNoZero(YearMonthDayFrom, YearMonthDayTo, Convert.ToInt32(dr["EmpCode"].ToString()), 0);
                                    break;
                                case "-1":
                                    origenxaspis.Set_DeactivateShiftRotaNew(YearMonthDayFrom, YearMonthDayTo, dr["EmpCode"].ToString());
                                    break;
                                case "-2":
                                    origenxaspis.Set_Deactivate(YearMonthDayFrom, YearMonthDayTo, Convert.ToInt32(dr["EmpCode"].ToString()), username);
                                    count = 0;
                                    break;
                            }

                        }
                    }
                }

                // Shown once after every employee has been processed. The leading "#" is removed
                // by ShowMessage.
                ShowMessage("#Information saved successfully", CommonMessage.MessageType.Success);
            }
            catch (Exception ex)
            {
                // The exception text goes into the page message, and the full ex.ToString() is
                // stored through LoadErrorLog.
                ShowMessage("#Alert! unable to save the form- "+ ex.Message, CommonMessage.MessageType.Error);
                LoadErrorLog(ex.ToString());
            }

        }
        // Reached on every path except the early return above.
        ScriptManager.RegisterStartupScript(this, typeof(Page), "hi", "<script>aftersavetoggle();</script>", false);


    }

    #endregion

    /// <summary>
    /// Works out which employees the selected department may show, records the special-leave list
    /// for the month in ViewState, and rebinds DropEmployee. It then calls the employee handler and
    /// FillDays.
    /// </summary>
    private void LoadValidEmployee()
    {
        string TempEmployee = "";

        // For a specific department, the cached group list is filtered, and the first matching
        // row's PayrollId text becomes an IN clause. If nothing matches, TempEmployee stays empty.
        if (DropDepartment.SelectedValue != "0")
        {
            DataTable dt = (DataTable)Cache["CA_GroupList_SHIFTROSTER"];
            DataView dv = new DataView(dt);
            // LIKE with wildcards on both sides matches by substring, so department "1" also
            // matches units containing "10" or "21".
            dv.RowFilter = " Unit like '%" + DropDepartment.SelectedValue + "%' ";
            dt = dv.ToTable();
            if (dt.Rows.Count > 0)
            {
                
                TempEmployee = " PayrollId in (" + dt.Rows[0]["PayrollId"].ToString() + ")"; 
            }
        }
        else
        {
            // With "0" (All), the list comes from ViewState["SalEmp"], which is written further
            // down in this method. A first call with "0" therefore needs an earlier call to have
            // stored it, or ToString throws on null.
            TempEmployee = " PayrollId in (" + ViewState["SalEmp"].ToString() + ")";
        }
        DateTime CurrDate = (DateTime)ObjSysPara.GetFromDate();
        DateTime Date = new DateTime(CurrDate.Year, Convert.ToInt32(DropMonth.SelectedValue), 1);
        String DtTime = Request.QueryString["Dt"];
        int dtchk = 0;
        if (!string.IsNullOrEmpty(DtTime))
        {
            dtchk = common.myInt(DtTime);
            Date = new DateTime(CurrDate.Year, Convert.ToInt32(dtchk), 1);
        }


        DateTime MonthStartDate;
        DateTime MonthEndDate;
        MonthStartDate = common.GetMonthStartDate(Date);
        MonthEndDate = common.GetMonthEndDate(Date);
        string FromDate = Convert.ToDateTime(MonthStartDate).ToString(common.DBDateFormat());
        string ToDate = Convert.ToDateTime(MonthEndDate).ToString(common.DBDateFormat());
        // String.Trim(null) trims whitespace. This comma-separated list is what LoadShiftRotaData
        // checks before saving positive shifts.
        ViewState["MonthSpLeave"] = ATT_SpecialLeaveBOL.ListDays(FromDate, ToDate).Trim(null);

        // Employee rows for the department, carrying PayrollId and EmployeeName. The Field<Int64>
        // reads below need PayrollId to be a 64-bit integer column.
        DataTable dtEmployeeList = MISData.ListEmployee(DropDepartment.SelectedValue, "PayrollId,EmployeeName", "PayrollId", TempEmployee);
        // The full list of employees with a positive EmpId, used for the intersection below.
        DataTable objdt = MISData.ListEmployee("0", "EmpId,EmployeeName", "EmpId", " EmpId>0");

        //Start :: Linq Code
        var PayrollIds = String.Join(",", from d in dtEmployeeList.AsEnumerable() select d.Field<Int64>("PayrollId"));
        // Names and ids are joined in the same row order, so the two ViewState strings line up by
        // position.
        var PayrollNames = String.Join(",", from d in dtEmployeeList.AsEnumerable() select d.Field<string>("EmployeeName"));
        ViewState["PayrollId"] = PayrollIds;
        
        var EmpId1 = dtEmployeeList.AsEnumerable().Select(a => a.Field<Int64>("PayrollId")).ToArray();
        var EmpId2 = objdt.AsEnumerable().Select(a => a.Field<Int64>("EmpId")).ToArray();
        // Keeps the ids present in both lists. The result is joined into an IN filter, so an empty
        // intersection produces "EmpId in() ".
        var except = EmpId1.Intersect(EmpId2).ToArray();
        objdt = new DataView(objdt) { RowFilter = "EmpId in(" + String.Join(",",except) + ") " }.ToTable();

        // This Sort applies only to DefaultView. The table bound further down comes from a
        // separate DataView that has no Sort.
        dtEmployeeList.DefaultView.Sort = "EmployeeName";        
        ViewState["EmployeeName"] = PayrollNames;
        var EmployeeIds = String.Join(",", from d in dtEmployeeList.AsEnumerable() select d.Field<Int64>("PayrollId"));
        // Loads salary records for the same payroll ids. The ids found there become
        // ViewState["SalEmp"], the source for the "All" department branch above on later calls.
        DataSalary = MISData.ListEmployee("0", "PayrollId", " PayrollId in(" + EmployeeIds + ")");
        var Dept = String.Join(",", from d in DataSalary.AsEnumerable() select d.Field<Int64>("PayrollId"));        
        ViewState["SalEmp"] = Dept;
        var arrP1 = dtEmployeeList.AsEnumerable().Select(a => a.Field<Int64>("PayrollId")).ToArray();
        var arrP2 = DataSalary.AsEnumerable().Select(a => a.Field<Int64>("PayrollId")).ToArray();
        // Only employees that also have a salary record stay in the list bound to DropEmployee.
        var arrP3 = arrP1.Intersect(arrP2).ToArray();
        dtEmployeeList = new DataView(dtEmployeeList) { RowFilter = "PayrollId in(" + String.Join(",",arrP3) + ") " }.ToTable();
        DropEmployee.DataSource = dtEmployeeList;
        DropEmployee.DataBind();
        //End :: Linq Code

        DropEmployee_SelectedIndexChanged(null, null);
        // The employee handler only returns, so FillDays is the step that changes the page layout.
        FillDays();

    }

    /// <summary>
    /// Rebinds the employee list with an "All" row (id "0") at the top.
    /// </summary>
    private void loadEmpList()
    {
        DataTable dtSection = new DataTable();
        DataRow dr;

        dtSection = shiftrosterBOL.GetEmployee();
        dr = dtSection.NewRow();
        dr["EmployeeId"] = "0";
        dr["EmployeeCode"] = "All";
        dtSection.Rows.InsertAt(dr, 0);


        DropEmployee.DataSource = dtSection;
        DropEmployee.DataBind();

    }

    /// <summary>
    /// Writes one row to SHIFT_ERROR_LOG. A null message is stored as empty text, and the time
    /// comes from the database's getdate().
    /// </summary>
    private void LoadErrorLog(String Message)
    {

        // Single quotes are doubled so the message fits inside the quoted SQL literal.
        String query = "INSERT INTO SHIFT_ERROR_LOG (ERRORSTRING,	DATETIME)  VALUES('" + (Message ?? "").Replace("'", "''") + "',getdate())";
        DataTable dt_error = Dblog.LogTable(query);

    }
    /// <summary>
    /// All of the saving happens inside LoadShiftRotaData.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        LoadShiftRotaData();
    }


    /// <summary>
    /// Clears the message on every request. All setup runs only on the first load; postbacks rely
    /// on view state and the event handlers.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMessage.Text = " ";
        if (!IsPostBack)
        {
            // The category starts from the session's co-brand id. SelectedValue must match one of
            // the list's values.
            DropCategory.SelectedValue = Convert.ToString(SessionCoBrandId);
            string pay = "0,";

            DataTable dt = MISData.GetDepartment(SessionDeptType, DropCategory.SelectedValue);
            // The filter "0,<user department>" keeps the "All"-style row plus the user's own
            // department.
            dt = new DataView(dt) { RowFilter = "DepartmentId in(" + pay + SessionUserDepartmentId.ToString() + ")"}.ToTable();
            DropDepartment.DataSource = dt;
            DropDepartment.DataBind();

            // Since the page object is recreated on each request and this runs only on the first
            // load, GetValue is subscribed only for that request.
            objgroup1.FunTransferTo += new UserControl.FunctionCallEventHandler(GetValue);

            // FirstTime must run before FillDrop so the lists have placeholder items before the
            // real data arrives.
            FirstTime();
            FillDrop();
            DateTime CurrDate = (DateTime)ObjSysPara.GetFromDate();
            DropMonth.SelectedValue = Convert.ToDateTime(CurrDate).Month.ToString();
            String DtTime = Request.QueryString["Dt"];
            int dtchk = 0;
            // A "Dt" query value overrides the month picked from the system date.
            if (!string.IsNullOrEmpty(DtTime))
            {
                dtchk = common.myInt(DtTime);
                DropMonth.SelectedValue = dtchk.ToString();
            }

            // "Shift" is split on "_" into exactly three parts (emp, month, year). Fewer than
            // three parts makes the array index throw.
            string ShiftLoc = Request.QueryString["Shift"];
            if (!string.IsNullOrEmpty(ShiftLoc))
            {
                String QueryString = ShiftLoc;
                String[] QueryArray = QueryString.Split('_');
                string emp, mm, yy;             
                emp = common.myStr(QueryArray[0]);
                mm = common.myStr(QueryArray[1]);
                yy = common.myStr(QueryArray[2]);

                DropMonth.SelectedValue = mm;
                // This changes the Text of whichever year item is currently selected; it does not
                // change which item is selected.
                DropYear.SelectedItem.Text = yy;
            }

            // The category handler rebinds the department list with the category id in its filter
            // and cascades through the department and month handlers.
            DropCategory_SelectedIndexChanged(null, null);

            string pay1 = "0,";

            // The department list is then rebound with only "0" and the user's department, so this
            // binding is the one left on the page. For category 3 and department 7, the handler's
            // filter was "0,3,7" and the final one is "0,7".
            DataTable dt1 = MISData.GetDepartment(SessionDeptType, DropCategory.SelectedValue);
            dt1 = new DataView(dt1) { RowFilter = "DepartmentId in(" + pay1 + SessionUserDepartmentId.ToString() + ")" }.ToTable();
            DropDepartment.DataSource = dt1;
            DropDepartment.DataBind();
        }
    }

    /// <summary>
    /// The department value must be numeric for Convert.ToInt32. The result of GetShift is
    /// discarded, and the month handler then rebinds the employees.
    /// </summary>
    protected void DropDepartment_SelectedIndexChanged(object sender, EventArgs e)
    {
        shiftrosterBOL.GetShift(Convert.ToInt32(DropDepartment.SelectedValue));
        ddlMonth_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// Rebuilds DropEmployee by hand from the filtered employee rows. An empty filter returns and
    /// leaves the list unchanged.
    /// </summary>
    protected void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        DataTable dt = new DataTable();
        DataTable objdt = (DataTable)MISData.GetFulEmployee(Convert.ToInt32(DropDepartment.SelectedValue), SessionUserId);
        if (cmbFilter.SelectedValue != "")
        {
            dt = MISData.GetFilteremployee(cmbFilter.SelectedValue, Convert.ToInt32(DropDepartment.SelectedValue), Convert.ToInt32(SessionUserId));
            DropEmployee.Items.Clear();
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                DropEmployee.Items.Add(dt.Rows[i]["EmployeeCode"].ToString());
                // Items are added right after Clear, so item i is the one just added for row i.
                // Its text is EmployeeCode and its value is EmployeeId.
                DropEmployee.Items[i].Value = dt.Rows[i]["EmployeeId"].ToString();
            }
        }
        else
            return;
    }

    /// <summary>
    /// Raised through objgroup1's FunTransferTo event. Setting SelectedValue to an id not in the
    /// list throws ArgumentOutOfRangeException.
    /// </summary>
    private void GetValue()
    {
        DropDepartment.SelectedValue = Convert.ToString(Session["DepartId"]);
        DropDepartment_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// The year change runs the same rebinding as a month change.
    /// </summary>
    protected void ddlYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlMonth_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// Rebinds employees for the selected department and redraws the day columns.
    /// </summary>
    protected void ddlMonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The department id is sent between two zeros, as "0,<department>,0".
        string Employee = "0," + DropDepartment.SelectedValue + ",0";
        DataTable objdt = Payroll.FillEmployeeByDept("E",Employee);
        
        // A list control bound to a DataTable reads its DefaultView, so this Sort does order the
        // bound employees by name.
        objdt.DefaultView.Sort = "EmployeeName";
        
        DropEmployee.DataSource = objdt;
        DropEmployee.DataBind();
        FillDays();
    }

    /// <summary>
    /// Returns immediately; callers invoke it only as a step in their chain.
    /// </summary>
    protected void DropEmployee_SelectedIndexChanged(object sender, EventArgs e)
    {
        return;
    }

    /// <summary>
    /// Filters departments to "0", the category id and the user's department, then cascades to the
    /// department handler.
    /// </summary>
    protected void DropCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        string pay = "0," + DropCategory.SelectedValue + ",";

        DataTable dt = MISData.GetDepartment(SessionDeptType, DropCategory.SelectedValue);
        dt = new DataView(dt) { RowFilter = "DepartmentId in(" + pay + SessionUserDepartmentId.ToString() + ")" }.ToTable();
        DropDepartment.DataSource = dt;
        DropDepartment.DataBind();
        DropDepartment_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// Forwards to the employee handler, which returns at once.
    /// </summary>
    protected void DropMonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropEmployee_SelectedIndexChanged(null, null);
    }

    #region "Load Validation"


    /// <summary>
    /// Fills the lists once. If DropCategory already has items, it returns, so a repeat call does
    /// not rebind anything.
    /// </summary>
    private void FillDrop()
    {
        if (DropCategory.Items.Count > 0)
        {
            return;
        }
        Payroll.FillCategory(DropCategory, (DataTable)ViewState["Category"]);
        // Only when SessionPayroll is 0 are the extra month items and the year list loaded through
        // FillSalaryEmployee.
        if (SessionPayroll == 0)
            FillSalaryEmployee();
        // From here on, items bound into ddlFromDate are added after its existing items instead of
        // replacing them.
        ddlFromDate.AppendDataBoundItems = true;

        DataTable dt = new DataTable();

        // The departments shown here are those of the line-manager department type for the
        // selected category.
        dt = MISData.GetDepartment((int)CommonData.DepartmentType.LineManager, DropCategory.SelectedValue);
        DropDepartment.DataSource = dt;
        DropDepartment.DataBind();

        FillSpAllocDropDown();

        DropLocation.SelectedValue = SessionLocationId.ToString();
        DateTime CurrDate = (DateTime)ObjSysPara.GetFromDate();
        DropMonth.SelectedValue = Convert.ToDateTime(CurrDate).Month.ToString();

        shiftrosterBOL.GetMonth(DropMonth);
        shiftrosterBOL.GetYear(DropYear);

        // If the current year is missing, FindByValue returns null, IndexOf returns -1, and the
        // selection is cleared.
        DropYear.SelectedIndex = DropYear.Items.IndexOf(DropYear.Items.FindByValue(Convert.ToDateTime(CurrDate).Year.ToString()));

        String DtTime = Request.QueryString["Dt"];
        int dtchk = 0;
        if (!string.IsNullOrEmpty(DtTime))
        {
            dtchk = common.myInt(DtTime);
            DropMonth.SelectedValue = dtchk.ToString();
        }

        // The month has just been settled, so the day columns are built for it.
        FillDays();
    }

    /// <summary>
    /// Appends eleven month items to DropMonth, starting from the configured start date, restores
    /// the previously selected month, then binds the year list.
    /// </summary>
    private void FillSalaryEmployee()
    {
        DataTable dt = new DataTable();
        string months;

        DateTime CurrDate = (DateTime)ObjSysPara.GetFromDate();
        DateTime Date = new DateTime(CurrDate.Year, Convert.ToInt32(DropMonth.SelectedValue), 1);

        int i;
        // The selected month is read before items are appended, so it can be selected again
        // afterwards.
        i = common.myInt(DropMonth.SelectedValue);

        DateTime MonthStartDate;
        DateTime MonthEndDate;
        DateTime FinYearSart;
        DateTime FinYearEnd;

        Configuration fyear = new Configuration();
        // Fills fyear with the financial-year dates for the configured range.
        fyear.DateCheck(AppSort.Configuration.FrmDate, AppSort.Configuration.ToDate, CommonData.DateBetween.FinYearDates);


        FinYearSart = common.myDate(fyear.FromDate);
        FinYearEnd = common.myDate(fyear.ToDate);

        if (getAsOnDate.ToString() != "")
        {
            MonthStartDate = common.GetMonthStartDate(getAsOnDate);
            MonthEndDate = common.GetMonthEndDate(getAsOnDate);
        }
        else
        {
            MonthStartDate = common.GetMonthStartDate(Date);
            MonthEndDate = common.GetMonthEndDate(Date);
        }

        DateTime FromDate = AppSort.Configuration.FrmDate;
        DateTime ToDate = AppSort.Configuration.ToDate;
        months = i.ToString();

        // Runs for j = 1 to 11, adding eleven items.
        for (int j = 1; j < 12; j++)
        {            
            // Moves to day 12 of the current month, a day every month has, so the AddMonths calls
            // below never need to clamp.
            FromDate = FromDate.AddDays(12 - FromDate.Day);
            ListItem item = new ListItem();
            item.Text = common.GetMonthEndDate(FromDate).ToString(common.GetDateFormat());
            // The value is the month after the one shown. If FromDate lies in month 4, the text is
            // month 4's end date and the value is "5".
            item.Value = FromDate.AddMonths(1).Month.ToString();
            DropMonth.Items.Add(item);
            FromDate = FromDate.AddMonths(1);
        }


        // Puts back the month that was selected before the loop.
        DropMonth.SelectedValue = months;

        dt = atten_letter_leaveBOL.FillYear();
        // Each year item displays YearFrom but posts YearTo.
        DropYear.DataValueField = "YearTo";
        DropYear.DataTextField = "YearFrom";
        DropYear.DataSource = dt;
        DropYear.DataBind();

    }

    /// <summary>
    /// Adds one template column to grvPressed per day of the month and five to grvRemaining, then
    /// shows Row1 or Row2 depending on col1. Each call appends more columns, and one first load can
    /// reach this method more than once.
    /// </summary>
    private void FillDays()
    {
        DateTime CurrDate = (DateTime)ObjSysPara.GetFromDate();
        DateTime Date = new DateTime(CurrDate.Year, Convert.ToInt32(DropMonth.SelectedValue), 1);
        String DtTime = Request.QueryString["Dt"];
        int dtchk = 0;
        if (!string.IsNullOrEmpty(DtTime))
        {
            dtchk = common.myInt(DtTime);
            Date = new DateTime(CurrDate.Year, Convert.ToInt32(dtchk), 1);
        }

        DateTime MonthStartDate;
        DateTime MonthEndDate;

        MonthStartDate = common.GetMonthStartDate(Date);
        MonthEndDate = common.GetMonthEndDate(Date);

        // For a 31-day month, 31 columns are appended to grvPressed.
        int NoOfDays = NumberOfDays(MonthStartDate, MonthEndDate);

        int i;

        for (i = 1; i <= NoOfDays; i++)
        {

            grvPressed.Columns.Add(Column(25));

        }

        // Every case from DrpShift1 to DrpShift35 does the same thing, so whenever col1 is visible
        // the net result is Row1 shown and Row2 hidden. i = 35 matches no case.
        for (i = 0; i < 36; i++)
        {
            if (col1.Visible != false)
            {
                switch ("DrpShift" + (i + 1))
                {
                    case "DrpShift1":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift2":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift3":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift4":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift5":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift6":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift7":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift8":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift9":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift10":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift11":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift12":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift13":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift14":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift15":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift16":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift17":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift18":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift19":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift20":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift21":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift22":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift23":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift24":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift25":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift26":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift27":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift28":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift29":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift30":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift31":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift32":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift33":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift34":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                    case "DrpShift35":
                        Row1.Visible = true;
                        Row2.Visible = false;
                        break;
                }

            }
        }

        // grvRemaining always gets five more columns, whatever the month's length.
        for (i = 0; i < 5; i++)
        {
            grvRemaining.Columns.Add(Column(5));
        }

        // The mirror of the loop above: when col1 is hidden, Row2 is shown and Row1 hidden. So
        // Row1 ends up visible exactly when col1 is.
        for (i = 0; i < 36; i++)
        {
            if (col1.Visible == false)
            {
                switch ("DrpShift" + (i + 1))
                {
                    case "DrpShift1":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift2":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift3":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift4":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift5":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift6":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift7":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift8":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift9":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift10":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift11":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift12":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift13":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift14":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift15":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift16":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift17":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift18":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift19":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift20":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift21":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift22":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift23":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift24":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift25":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift26":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift27":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift28":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift29":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift30":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                    case "DrpShift31":
                        Row1.Visible = false;
                        Row2.Visible = true;
                        break;
                }

            }

        }
    }

    /// <summary>
    /// Builds a day column in code. Its header holds an empty label and a shift list bound to
    /// SqlDataSource1 (ShiftCode shown, ShiftId posted); its item holds a shift list with the same
    /// fields but no data source.
    /// </summary>
    private TemplateField Column(int Cols1)
    {

        TemplateField column1 = new TemplateField()
        {
            HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(delegate(Control container)
            {
                // The literal whitespace only reproduces markup indentation in the rendered
                // output.
                LiteralControl chkHeader1 = new LiteralControl("\r\n" +
                 "                                                                                "
                 );
                ((IParserAccessor)container).AddParsedSubObject((Control)chkHeader1);
                Label lblHeader1 = new Label();
                lblHeader1.ApplyStyleSheetSkin(this);
                ((IParserAccessor)container).AddParsedSubObject((Control)lblHeader1);
                LiteralControl chkHeader2 = new LiteralControl("\r\n" +
                 "                                                                            "
                 );
                ((IParserAccessor)container).AddParsedSubObject((Control)chkHeader2);
                // No ID is set on these controls, unlike AddShiftHeader and AddShiftItem, so
                // ASP.NET generates IDs and FindControl cannot look them up by a fixed name.
                DropDownList dpHeaderItem = new DropDownList();
                dpHeaderItem.ApplyStyleSheetSkin(this);
                dpHeaderItem.DataSourceID = "SqlDataSource1";
                dpHeaderItem.DataTextField = "ShiftCode";
                dpHeaderItem.DataValueField = "ShiftId";
                ((IParserAccessor)container).AddParsedSubObject((Control)dpHeaderItem);
                LiteralControl chkHeader3 = new LiteralControl("\r\n" +
                 "                                                                            "
                 );
                ((IParserAccessor)container).AddParsedSubObject((Control)chkHeader3);

            })),
            ItemTemplate = new CompiledBindableTemplateBuilder(new
            BuildTemplateMethod(delegate(Control container)
            {
                LiteralControl chkItemTemplate1 = new LiteralControl("\r\n" +
                 "                                                                            "
                 );
                ((IParserAccessor)container).AddParsedSubObject((Control)chkItemTemplate1);
                // The item list has no DataSource or DataSourceID here, so it shows options only
                // if something binds it later.
                DropDownList dpItem = new DropDownList();
                dpItem.ApplyStyleSheetSkin(this);
                dpItem.DataTextField = "ShiftCode";
                dpItem.DataValueField = "ShiftId";
                ((IParserAccessor)container).AddParsedSubObject((Control)dpItem);
                LiteralControl chkItemTemplate2 = new LiteralControl("\r\n" +
                 "                                                                        "
                 );
                ((IParserAccessor)container).AddParsedSubObject((Control)chkItemTemplate2);

            }), null)
        };
        return column1;
    }

    private void FillEmployee()
    {
    }
    #endregion

    /// <summary>
    /// Rebuilds the day columns, then forwards to the month handler. The day count still uses the
    /// system year, not DropYear.
    /// </summary>
    protected void DropYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillDays();
        DropMonth_SelectedIndexChanged(null, null);
    }

    #region "MessageBox"

    /// <summary>
    /// Writes a styled notice into lblMessage and sets the page title. The first character of the
    /// text is dropped and the rest is HTML-encoded, so callers prefix a marker such as "#". An
    /// empty string makes Substring(1) throw. Message types other than Error and Success leave the
    /// label as it is.
    /// </summary>
    private void ShowMessage(string strMessage, CommonMessage.MessageType MessageType)
    {
       

        switch (MessageType)
        {
            case CommonMessage.MessageType.Error:
                this.Page.Header.Title = "Data-Error";
                 
                     // Page.Header is non-null only when the page's head element runs at the
                     // server. The wrapper uses jQuery UI error classes.
                     lblMessage.Text = @"

<div class='ui-widget-header'></div>
<div class='ui-state-error ui-corner-bottom infoDiv' style='text-align:left;'>
<span style='float: left; margin-right: 0.3em;' class='ui-icon ui-icon-minusthick'></span>
" + HttpUtility.HtmlEncode(strMessage.Substring(1)) + "</" + "div>";
               
              
                break;
            case CommonMessage.MessageType.Success:
                /* Success Message displays after successful compilation of a process. e.g.  Data saved successfully*/
                this.Page.Header.Title = "Saved-Successfully !";
                  
                    lblMessage.Text = @"
<div class='ui-widget-header'></div>
<div class='ui-state-highlight ui-corner-bottom infoDiv' style='text-align:left;'>
<span style='float: left; margin-right: 0.3em;' class='ui-icon ui-icon-info'></span>
" +  HttpUtility.HtmlEncode(strMessage.Substring(1)) + "</" + "div>";
                               
              
                break;

        }       
  
    }


    #endregion

   
}
