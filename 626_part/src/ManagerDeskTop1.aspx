<%@ Page Language="C#" AutoEventWireup="true" Inherits="ManagerDeskTop" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <link href="StyleSheet.css" rel="stylesheet" type="text/css" />
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    
    <script src="../navbar_files/SpineLapp.js" type="text/javascript" language="javascript"></script>
    <script language="javascript" type="text/javascript">

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

    </script>
    <style type="text/css">
        body
        {
            margin: 0px !important;
        }
        
        .mishrMgrTop
        {
            width: 100%;
            border-collapse: collapse;
            border-bottom:1px solid #CCC;
        }
        
        .mishrMgrTopTitle
        {
            border: 1px solid #CCC;
            font-size: 20px;
            padding: 5px;
            font-weight: 300;
            background-color: #5d7b9d;
            color: white;
        }
    </style>
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <table class="mishrMgrTop">
            <tr>
                <td id="EssTitle" class="mishrMgrTopTitle">
                    <asp:Label ID="lblHeader" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px">
                    <asp:ValidationSummary ID="ValidationSummary1" runat="server" ValidationGroup="grp1" />
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px;">
                    <table>
                        <tr>
                            <td>
                                <asp:Label ID="Label6" runat="server" Text="Employee Name *"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:Label ID="lEmpName" runat="server" BorderStyle="Solid" Style="vertical-align: middle;"
                                    BorderWidth="1px" Height="20px" Width="300px" BorderColor="Silver"></asp:Label>
                                &nbsp;<a href="javascript:openSearch('HdnEmp1','txtHFld','MISHR_EMP')"><img id="Img1" runat="server" align="middle" border="0" src="../Images/emp1.gif" /></a>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                Module *
                            </td>
                            <td>
                                <asp:DropDownList ID="drpModules" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpModules_SelectedIndexChanged">
                                </asp:DropDownList>
                            </td>
                            <td align="left">
                                <asp:HyperLink ID="lnkEmpDoc" runat="server">View</asp:HyperLink>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td style="height:15px;">
                    <asp:HiddenField ID="txtHFld" runat="server" />
                    <asp:HiddenField ID="HdnEmp" runat="server" />
                    <asp:HiddenField ID="HdnEmp1" runat="server" OnValueChanged="HdnEmp1_ValueChanged" />
                    <asp:HiddenField ID="HdnModule" runat="server" OnValueChanged="HdnModule_ValueChanged" />
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                </td>
            </tr>
        </table>
    </div>
    </form>
</body>
</html>
