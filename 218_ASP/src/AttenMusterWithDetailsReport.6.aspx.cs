/*
 * Sets up two things for the page. CheckBoxValidation fills six hidden-field values with
 * comma-joined rule strings. Each rule pairs a page path with a control prefix and tilde-separated
 * field names. The rest builds the grid's detail columns in code. CreateDetailTemplateFields makes
 * nine TemplateFields, each with a Build…Template method as its item template. Those methods add
 * text boxes, hidden fields and drop-downs that fill themselves from the current row through Eval
 * when the row is data-bound.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Atten_AttenMusterWithDetailsReport : BasePage
{
    #region User Defined Functions

    private void CheckBoxValidation()
    {
        #region Variables

        // All six values are cleared before being rebuilt, so repeated calls give the same strings
        // instead of appending to earlier ones.
        ChkBoxRequired.Value = string.Empty;
        ChkBoxRangeValidate.Value = string.Empty;
        ChkBoxListValidate.Value = string.Empty;
        RequiredFieldValidatior.Value = string.Empty;
        RangeValidatior.Value = string.Empty;
        RegularExpressionValidator.Value = string.Empty;

        #endregion Variables

        #region Check Box Required

        // Rules are joined with commas, and each rule itself holds a comma between path and token.
        // The string therefore alternates path and "prefix~field" tokens, for example
        // "../payroll_manpower_attendance_Leave/Attendance.aspx,d~ShiftId,../payroll_manpower_attendance_Leave/Attendance.aspx,d~ShiftName".
        ChkBoxRequired.Value = "../payroll_manpower_attendance_Leave/Attendance.aspx,d~ShiftId";
        ChkBoxRequired.Value += "," + "../payroll_manpower_attendance_Leave/Attendance.aspx,d~ShiftName";
        ChkBoxRequired.Value += "," + "../payroll_Transcation/PayTranPayDefinition.aspx,d~Spine_MD_Group_ID";
        ChkBoxRequired.Value += "," + "../payroll_Transcation/PayTranPayDefinition.aspx,d~Spine_MD_Group_Name";
        ChkBoxRequired.Value += "," + "../payroll_Transcation/PayTranPayDefinition.aspx,d~Spine_MD_Group_ID";
        ChkBoxRequired.Value += "," + "../payroll_AttendanceSetup/LeaveEarningPolicy.aspx,d~LeaveType";
        ChkBoxRequired.Value += "," + "../payroll_Transcation/Yearwise_Cal.aspx,d~Spine_MD_Calendar_ID";
        ChkBoxRequired.Value += "," + "../payroll_Transcation/Yearwise_Cal.aspx,d~Spine_MD_Calendar_Name";
        ChkBoxRequired.Value += "," + "PayTran_HolidayDetail.aspx,d~Spine_MD_Holidays_ID";
        ChkBoxRequired.Value += "," + "PayTran_HolidayDetail.aspx,d~Spine_MD_Holidays_Name";

        #endregion Check Box Required

        #region Check Box Range

        // A range rule carries three field names after the "txt" prefix: Min_Period, Max_Period
        // and Period.
        ChkBoxRangeValidate.Value = "../payroll_Transcation/PayTranPayDefinition.aspx,txt~Min_Period~Max_Period~Period";

        #endregion Check Box Range

        #region Check Box Compare

        ChkBoxListValidate.Value = "../payroll_Transcation/PayTranPayDefinition.aspx,cbo~Spine_MD_Group_ID~Spine_MD_Group_Name~Spine_MD_Group_ID";

        #endregion Check Box Compare

        #region Required Field Validate

        RequiredFieldValidatior.Value = "PayTran_HolidayDetail.aspx,txt~Holiday_Date";
        RequiredFieldValidatior.Value += "," + "../payroll_portal/Utility/ProcessAttendance.aspx,txt~txtFromDate";
        RequiredFieldValidatior.Value += "," + "../payroll_portal/Utility/ProcessAttendance.aspx,txt~txtToDate";

        #endregion Required Field Validate

        #region Regular Expression Validator

        // The last tilde part is today's date in the short-date ("d") pattern of the culture held
        // in cul. The string therefore changes each day and with that culture.
        RegularExpressionValidator.Value = "PayTran_HolidayDetail.aspx,txt~Holiday_Date~" + String.Format(cul, "{0:d}", DateTime.Now) + "";
        RegularExpressionValidator.Value += "," + "Yearwise_Cal.aspx,txt~Date2~" + String.Format(cul, "{0:d}", DateTime.Now) + "";

        #endregion Regular Expression Validator
    }

    #endregion User Defined Functions

    #region Grid Template Fields

    /// <summary>
    /// The order of the Add calls sets the left-to-right order of the nine columns and their header
    /// texts.
    /// </summary>
    private List<TemplateField> CreateDetailTemplateFields()
    {
        List<TemplateField> fields = new List<TemplateField>();
        fields.Add(CreateTemplateField("InTime", BuildInTimeTemplate));
        fields.Add(CreateTemplateField("OutTime", BuildOutTimeTemplate));
        fields.Add(CreateTemplateField("UDAType1", BuildUDAType1Template));
        fields.Add(CreateTemplateField("Portion", BuildPortionTemplate));
        fields.Add(CreateTemplateField("UDAType2", BuildUDAType2Template));
        fields.Add(CreateTemplateField("TotHrs", BuildTotHrsTemplate));
        fields.Add(CreateTemplateField("LateHrs", BuildLateHrsTemplate));
        fields.Add(CreateTemplateField("EarlyHrs", BuildEarlyHrsTemplate));
        fields.Add(CreateTemplateField("ExtraHrs", BuildExtraHrsTemplate));
        return fields;
    }

    /// <summary>
    /// CompiledBindableTemplateBuilder calls buildTemplate on each container the grid instantiates
    /// for a row. Passing null as the extractor means no values are read back out of the controls
    /// through two-way binding.
    /// </summary>
    private TemplateField CreateTemplateField(string headerText, BuildTemplateMethod buildTemplate)
    {
        TemplateField field = new TemplateField();
        field.ItemTemplate = new CompiledBindableTemplateBuilder(buildTemplate, null);
        field.HeaderText = headerText;
        return field;
    }

    /// <summary>
    /// The bound shift in-time box is added after the control returned by CreateInTimeTextBox, so
    /// both render in the same cell.
    /// </summary>
    private void BuildInTimeTemplate(Control container)
    {
        container.Controls.Add(CreateInTimeTextBox());
        container.Controls.Add(CreateGridTextBox("txtgvShiftInTime", "txtgvShiftInTime chkSel", "ShiftInTime"));
    }

    private void BuildOutTimeTemplate(Control container)
    {
        TextBox outTime = CreateGridTextBox("txtgvOutTime", "txtgvOutTime gvshowDate chkSel", "OutTime");
        // MaxLength caps what a user can type in the out-time box at 16 characters.
        outTime.MaxLength = 16;
        container.Controls.Add(outTime);
        container.Controls.Add(CreateGridTextBox("txtgvShiftOutTime", "txtgvShiftOutTime chkSel", "ShiftOutTime"));
    }

    private void BuildUDAType1Template(Control container)
    {
        // The hidden field carries the row's bound UDAType1 value. The drop-down next to it gets
        // its items from SqlDataSource2 and is not bound to UDAType1 here.
        container.Controls.Add(CreateGridHiddenField("hdngvUDAType1", "UDAType1"));
        container.Controls.Add(CreateUDATypeDropDown("ddlgvUDAType1", "chkSel SetValUDAType1"));
    }

    private void BuildPortionTemplate(Control container)
    {
        container.Controls.Add(CreateGridTextBox("txtgvPortion", "gvNumDecimalPortion chkSel", "Portion"));
    }

    private void BuildUDAType2Template(Control container)
    {
        container.Controls.Add(CreateGridHiddenField("hdngvUDAType2", "UDAType2"));
        container.Controls.Add(CreateUDATypeDropDown("ddlgvUDAType2", "chkSel SetValUDAType2"));
    }

    private void BuildTotHrsTemplate(Control container)
    {
        container.Controls.Add(CreateGridTextBox("txtgvTotHrs", "gvNumDecimal txtgvTotHrs chkSel SetValTotHrs", "TotHrs"));
    }

    private void BuildLateHrsTemplate(Control container)
    {
        container.Controls.Add(CreateGridTextBox("txtgvLateHrs", "gvNumDecimal chkSel SetValLateHrs", "LateHrs"));
    }

    private void BuildEarlyHrsTemplate(Control container)
    {
        container.Controls.Add(CreateGridTextBox("txtgvEarlyHrs", "gvNumDecimal chkSel SetValEarlyHrs", "EarlyHrs"));
    }

    private void BuildExtraHrsTemplate(Control container)
    {
        container.Controls.Add(CreateGridTextBox("txtgvExtraHrs", "gvNumDecimal chkSel SetValExtraHrs", "ExtraHrs"));
    }

    private TextBox CreateGridTextBox(string id, string cssClass, string dataField)
    {
        TextBox textBox = new TextBox();
        // Applies the page's theme skin to the new control before its ID and CssClass are set.
        textBox.ApplyStyleSheetSkin(this);
        textBox.ID = id;
        textBox.CssClass = cssClass;
        // The handler runs when the row is data-bound. Eval reads dataField from the current data
        // item, and Convert.ToString turns a null or DBNull value into an empty string. Each
        // column gets its own closure over dataField, which is the only part that differs between
        // columns.
        textBox.DataBinding += delegate(object sender, EventArgs e)
        {
            TextBox boundTextBox = (TextBox)sender;
            boundTextBox.Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
        };
        return textBox;
    }

    private HiddenField CreateGridHiddenField(string id, string dataField)
    {
        HiddenField hiddenField = new HiddenField();
        hiddenField.ID = id;
        // Same binding pattern as the text boxes, but it writes to Value, so the bound field
        // reaches the client without being shown.
        hiddenField.DataBinding += delegate(object sender, EventArgs e)
        {
            HiddenField boundHiddenField = (HiddenField)sender;
            boundHiddenField.Value = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
        };
        return hiddenField;
    }

    private DropDownList CreateUDATypeDropDown(string id, string cssClass)
    {
        DropDownList dropDown = new DropDownList();
        dropDown.ApplyStyleSheetSkin(this);
        dropDown.ID = id;
        dropDown.CssClass = cssClass;
        // The data source is looked up by its ID, SqlDataSource2. Each option shows the
        // UserAttenType column and submits SpineType as its value.
        dropDown.DataSourceID = "SqlDataSource2";
        dropDown.DataTextField = "UserAttenType";
        dropDown.DataValueField = "SpineType";
        return dropDown;
    }

    #endregion Grid Template Fields
}
