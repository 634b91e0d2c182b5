<%@ Control Language="C#" AutoEventWireup="true" Inherits="Pay99MasterFilter" ClassName="UserControls_Pay99MasterFilter_Markup" %>
<head>
    <link href="StyleSheet.css" rel="stylesheet" type="text/css" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">


        function openCalendar(ref, hdnfield) {
            document.getElementById(hdnfield).value = ref;
            var datepopup = window.open("ShowCalender.aspx", "Calender", "left=5,top=140,height=243,width=250,titlebar=0");

        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + 'Pay99MasterFilter1_' + hdnfield).value = ref;

            var datepopup;

            if (document.getElementById(parntId + 'Pay99MasterFilter1_hdnCallFrm').value == 'HR') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
        }

        function openBatchSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + 'Pay99MasterFilter1_' + hdnfield).value = ref;

            var datepopup;

            if (document.getElementById(parntId + 'Pay99MasterFilter1_hdnCallFrm').value == 'HR') {

                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR" +
                    "&FilterCond=" + document.getElementById(hdnFilter).value,
                    "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
            else {
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery +
                    "&FilterCond=" + document.getElementById(hdnFilter).value, "Search",
                    "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        }


        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + 'Pay99MasterFilter1_' + hdnfield).value = ref;

            var datepopup;

            if (document.getElementById(parntId + 'Pay99MasterFilter1_hdnCallFrm').value == 'HR') {

                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" +
                    document.getElementById(parntId + 'Pay99MasterFilter1_hdnEmpStatus').value + "&reqfor=HR" +
                    "&FilterCond=" + document.getElementById(hdnFilter).value,
                    "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
            else {
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" +
                    document.getElementById(parntId + 'Pay99MasterFilter1_hdnEmpStatus').value +
                    "&FilterCond=" + document.getElementById(hdnFilter).value, "Search",
                    "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        }

        function IMG1_onclick() {


        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
             document.getElementById(parntId + 'Pay99MasterFilter1_' + hdnfield).value = ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }
    </script>
</head>
<table>
    <tr>
        <td>
            <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
        </td>
        <td>
            <asp:TextBox ID="txtCompanyName" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
        </td>
        <td>

             <asp:ImageButton ID="imgCompnyName" runat="server" ImageUrl="~/Images/emp1.gif" Height="16px" Width="16px" />           
        </td>
    </tr>
    <tr>
        <td style="width: 149px;">
            <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
        </td>
        <td>
            <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
        </td>
        <td class="tdNoLeft">
            <asp:ImageButton ID="imgGrade" runat="server" ImageUrl="~/Images/emp1.gif" Height="16px" Width="16px" />
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
        </td>
        <td>
            <asp:TextBox ID="lBranch" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
        </td>
        <td class="tdNoLeft">
            <asp:ImageButton ID="imgBranch" runat="server" ImageUrl="~/Images/emp1.gif" Height="16px" Width="16px" />
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="lblDepartment" runat="server" Width="90px" Text="Department" ToolTip="Department Name"></asp:Label>
        </td>
        <td>
            <asp:TextBox ID="lDept" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
        </td>
        <td class="tdNoLeft">
            <asp:ImageButton ID="imgDept" runat="server" ImageUrl="~/Images/emp1.gif" Height="16px" Width="16px" />
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
        </td>
        <td>
            <asp:TextBox ID="lDivision" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
        </td>
        <td class="tdNoLeft">
            <asp:ImageButton ID="imgDivision" runat="server" ImageUrl="~/Images/emp1.gif" Height="16px" Width="16px" />
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
        </td>
        <td>
            <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
        </td>
        <td class="tdNoLeft">
            <asp:ImageButton ID="imgUnit" runat="server" ImageUrl="~/Images/emp1.gif" Height="16px" Width="16px" />
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
        </td>
        <td>
            <asp:TextBox ID="lCategory" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
        </td>
        <td class="tdNoLeft">
            <asp:ImageButton ID="imgCategory" runat="server" ImageUrl="~/Images/emp1.gif" Height="16px" Width="16px" />
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
        </td>
        <td>
            <asp:TextBox ID="lGroup" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
        </td>
        <td class="tdNoLeft">
            <asp:ImageButton ID="imgGroup" runat="server" ImageUrl="~/Images/emp1.gif" Height="16px" Width="16px" />
        </td>
    </tr>
       <tr id="trBatch" runat="server">
        <td>
            <asp:Label ID="lblBatch" runat="server" Text="Batch" ToolTip="Group Name"></asp:Label>
        </td>
        <td>
            <asp:TextBox ID="txtbatch" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
        </td>
        <td class="tdNoLeft">
            <asp:ImageButton ID="ImgBatchbtn" runat="server" ImageUrl="~/Images/emp1.gif" Height="16px" Width="16px" />
        </td>
    </tr>
    <tr style="height: 28px;">
        <td class="tdwidth ">
            Status
            
        </td>
        <td colspan="2">
            <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0" CellSpacing="0"
                AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                <asp:ListItem Text="All" Value=""></asp:ListItem>
                <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
            </asp:RadioButtonList>
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="lblEmp" runat="server" Text="Employee Name" ToolTip="Employee Name"></asp:Label>
            
        </td>
        <td>
            <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="300px" ReadOnly="true"></asp:TextBox>
        </td>
        <td class="tdNoLeft">
            <asp:ImageButton ID="imgEmp" runat="server" ImageUrl="~/Images/emp1.gif" Height="16px" Width="16px" />
        </td>
    </tr>
    <tr>
        <td></td>
        <td>
            <asp:HiddenField ID="txtHFld" runat="server" />
            <asp:HiddenField ID="hdnFilterCond" runat="server" />
            <asp:HiddenField ID="hdnBatchFilterCond" runat="server" />
            <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
            <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
            <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
            <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
            <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
            <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
            <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
            <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
            <asp:HiddenField ID="HdnBatch" runat="server" OnValueChanged="HdnBatch_ValueChanged" />
            <asp:HiddenField ID="hdnCallFrm" runat="server" />
            <asp:HiddenField ID="hdnBatchYear" runat="server" />
            <asp:HiddenField ID="hdnEmpStatus" runat="server" />
            <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />

        </td>
        <td></td>
    </tr>
</table>
