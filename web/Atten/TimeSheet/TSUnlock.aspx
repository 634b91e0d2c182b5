<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="Atten_TimeSheet_TSUnlock" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Web" Namespace="ASP" TagPrefix="uc1" %>
<%-- Plainest markup for Atten_TimeSheet_TSUnlock (part 442_part ships no markup): the controls its code uses. --%>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <h3><asp:Label ID="Label1" runat="server" /></h3>
    <asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate>
    <asp:Label ID="lblMsg" runat="server" />
    <asp:Label ID="lblErrMsg" runat="server" />
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
        <asp:View ID="selectView" runat="server">
            <asp:Label ID="Label3" runat="server" Text="Approved from" />
            <asp:TextBox ID="txtFromDate" runat="server" />
            <cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" TargetControlID="txtFromDate" />
            <asp:TextBox ID="txtToDate" runat="server" />
            <cc1:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" TargetControlID="txtToDate" />
            <asp:Label ID="Label2" runat="server" Text="Time Sheet" />
            <asp:TextBox ID="lTimeSheet" runat="server" />
            <asp:ImageButton ID="ImageButton1" runat="server" />
            <asp:Label ID="lblGrade" runat="server" /><asp:TextBox ID="lGrade" runat="server" />
            <asp:Label ID="lblBranch" runat="server" /><asp:TextBox ID="lBranch" runat="server" />
            <asp:Label ID="lblDepartment" runat="server" /><asp:TextBox ID="lDept" runat="server" />
            <asp:Label ID="lblDivision" runat="server" /><asp:TextBox ID="lDivision" runat="server" />
            <asp:Label ID="lblUnit" runat="server" /><asp:TextBox ID="lUnit" runat="server" />
            <asp:Label ID="lblCategory" runat="server" /><asp:TextBox ID="lCategory" runat="server" />
            <asp:Label ID="lblGroup" runat="server" /><asp:TextBox ID="lGroup" runat="server" />
            <asp:Label ID="lblEmployeeStatus" runat="server" />
            <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged"><asp:ListItem Text="All" Value="" /><asp:ListItem Text="Current" Value="1" /><asp:ListItem Text="Left" Value="2" /></asp:RadioButtonList>
            <asp:HiddenField ID="hdnEmpStatus" runat="server" />
            <asp:Label ID="lblEmployee" runat="server" /><asp:TextBox ID="lEmp" runat="server" />
            <asp:ImageButton ID="imgEmp" runat="server" />
            <uc1:usercontrols_extragroupfilter_ascx ID="ExtraGroupFilter1" runat="server" />
            <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
            <asp:Button ID="btnView" runat="server" Text="View" OnClick="btnView_Click" />
            <asp:Button ID="btnClear" runat="server" Text="Clear" OnClick="btnClear_Click" />
        </asp:View>
        <asp:View ID="listView" runat="server">
            <asp:Label ID="lblTimesheetDisplay" runat="server" />
            <asp:Label ID="lblTimesheetPeriodDisplay" runat="server" />
            <asp:Menu ID="Menu2" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                <Items><asp:MenuItem Text=" Filter Data" Value="Filter Data" /></Items>
            </asp:Menu>
            <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
            <asp:MultiView ID="MultiView2" runat="server">
                <asp:View ID="View4" runat="server">
                    <asp:Label ID="Label6" runat="server" Text="Field" />
                    <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cboFields_SelectedIndexChanged" />
                    <asp:Label ID="Label25" runat="server" Text="Search" />
                    <asp:TextBox ID="txtSearch" runat="server" AutoPostBack="true" OnTextChanged="txtSearch_TextChanged" />
                    <asp:ImageButton ID="ImageButton3" runat="server" OnClick="ImageButton3_Click" />
                    <asp:Label ID="Label8" runat="server" />
                </asp:View>
            </asp:MultiView>
            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="true" AllowPaging="true" DataSourceID="SqlDataSource1"
                OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged" OnRowDataBound="GridView1_RowDataBound">
                <Columns>
                    <asp:TemplateField><ItemTemplate><asp:CheckBox ID="chkItem" runat="server" /></ItemTemplate></asp:TemplateField>
                </Columns>
            </asp:GridView>
            <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
            <asp:Button ID="btnUnlock" runat="server" Text="Unlock" OnClick="btnUnlock_Click" />
        </asp:View>
    </asp:MultiView>
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnSheetMast" runat="server" OnValueChanged="HdnSheetMast_ValueChanged" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
