<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="BIK_ItemReport.aspx.cs" Inherits="Expense_BIK_ItemReport" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/UserControls/ExtraGroupFilter.ascx" TagPrefix="uc1" TagName="ExtraGroupFilter" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <script type="text/javascript" src="../navbar_files/SpineLapp.js" language="javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>


    <style type="text/css">
        #statusBorder {
            position: relative;
            height: 15px;
            width: 400px;
            border: solid 1px #b9b9b9;
            display: none;
            border-radius: 10px;
            box-shadow: #888888 5px 4px 4px;
        }

        #statusFill {
            top: 0;
            left: 0;
            width: 0;
            background-color: #7fea19;
            height: 15px;
            border-radius: 10px;
        }

        #status {
            padding-left: 170px;
            font-size: 12px;
        }

        .alert-info {
            background: none !important;
            border: none !important;
        }

        .chkList {
            border: 1px solid #CCC;
            padding: 0px 5px 0px 5px;
            margin-top: 5px;
        }

        .clsBold {
            font-weight: bold;
            text-align: right;
        }

        .rightAlign {
            text-align: right;
        }

        .nowrap {
            white-space: nowrap;
        }

        .TERptTdPadding {
            padding-left: 0px;
        }

        .TERptTdWidth {
            width: 149px;
        }

        .TERptTdGroupWidth {
            width: max-content;
        }
        /*style for export options*/
        #dwnOptions {
            list-style-type: none;
            margin: 0;
            padding: 0;
            display: none;
            width: 80px;
            position: absolute;
            text-align: left;
            box-shadow: 2px 2px 5px 0 #ccc;
        }

        #dwnPanel div, #dwnPanel li {
            padding: 4px;
            border: 1px #ECECEC solid;
        }

        #dwnPanel {
            width: 80px;
            text-align: center;
            box-shadow: 0px 0px 3px 0 #ccc;
            float: right;
            margin-right: 5px;
        }

            #dwnPanel li {
                background-color: WhiteSmoke;
                font-weight: normal;
                color: #006699;
            }

                #dwnPanel li:hover {
                    background-color: White;
                }

            #dwnPanel div {
                background-color: WhiteSmoke;
            }

        #dwnPanel1:hover #dwnLink {
            display: none;
        }

        #dwnPanel:hover #dwnOptions {
            display: block;
        }

        .SpineTDLight {
            font-weight: bold;
        }

        .TEGStDtls {
            margin-left: 20px;
        }

        .btn {
            height: 100%;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" ScriptMode="Release"></asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
                    <asp:View ID="viewForm" runat="server">
                        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">

                            <tr>
                                <td class="SpineTD">
                                    <asp:Label ID="Label2" runat="server"></asp:Label>
                                </td>
                                <td class="SpineTD">&nbsp;
                                </td>
                            </tr>
                            <tr class="tdInfo_ErrMsg">
                                <td>
                                    <asp:Label ID="lblMsg" runat="server"></asp:Label>
                                    <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                                    <asp:Label ID="lblUnPrcLog" runat="server" ForeColor="#006699" CssClass="spnMsg"></asp:Label>
                                </td>
                                <td></td>
                            </tr>
                            <tr>
                                <td>
                                    <table>
                                        <tr>
                                            <td class="TERptTdWidth">Report Type
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="ddlReport" runat="server" AutoPostBack="True" Width="300px" OnSelectedIndexChanged="cboReport_SelectedIndexChanged">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>

                                        <tr>
                                            <td>From Date
                                            </td>
                                            <td class="TERptTdPadding">
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <asp:TextBox ID="txtFromDate" runat="server" CssClass="inputDate " MaxLength="9"></asp:TextBox>
                                                            <ajaxToolkit:CalendarExtender ID="CalendarExtender1" runat="server" Enabled="True" Format="dd-MMM-yy" PopupButtonID="imgbtnFromDate" TargetControlID="txtFromDate">
                                                            </ajaxToolkit:CalendarExtender>
                                                            <input id="imgbtnFromDate" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                                type="image" />
                                                        </td>
                                                        <td>To Date
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="txtToDate" runat="server" CssClass="inputDate " MaxLength="9"></asp:TextBox>
                                                            <ajaxToolkit:CalendarExtender ID="CalendarExtender2" runat="server" Enabled="True" Format="dd-MMM-yy" PopupButtonID="imgbtnToDate" TargetControlID="txtToDate">
                                                            </ajaxToolkit:CalendarExtender>
                                                            <input id="imgbtnToDate" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                                type="image" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="txtCompanyName" runat="server" Width="300px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                                    <img id="imgCmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="lGrade" runat="server" Width="300px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                    <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>

                                        <tr>
                                            <td>
                                                <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="lBranch" runat="server" Width="300px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                    <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>

                                        <tr>
                                            <td>
                                                <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="lDept" runat="server" Width="300px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                    <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>

                                        <tr>
                                            <td>
                                                <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="lDivision" runat="server" Width="300px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                    <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" /></a>
                                            </td>
                                            <td></td>
                                        </tr>

                                        <tr>
                                            <td>
                                                <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="lUnit" runat="server" Width="300px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                    <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>

                                        <tr>
                                            <td>
                                                <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="lCategory" runat="server" Width="300px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                    <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>

                                        <tr>
                                            <td>
                                                <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="lGroup" runat="server" Width="300px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                    <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>

                                        <tr>
                                            <td>
                                                <asp:Label ID="lblItem" runat="server" Text="Item" ToolTip="Item Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="txtItem" runat="server" Width="300px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openSearch('HdnItem','txtHFld','BIK_ItemMaster')">
                                                    <img id="imgItem" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>

                                        <tr style="height: 28px;">
                                            <td class="cStatusHeight_Filter">
                                                Status
                                            </td>
                                            <td colspan="2">
                                                <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0" CellSpacing="0" AutoPostBack="True" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                                    <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                    <asp:ListItem Selected="True" Text="Current" Value="1"></asp:ListItem>
                                                    <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                    <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                                </asp:RadioButtonList>
                                            </td>
                                        </tr>

                                        <tr>
                                            <td>
                                                <asp:Label ID="Label11" runat="server" Text="Employee" ToolTip="Employee Name"></asp:Label>
                                            </td>
                                            <td colspan="3">
                                                <asp:TextBox CssClass="input1" ID="lEmp" runat="server" Width="300px" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                    <img id="imgEmp" runat="server" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr id="trVar" runat="server" visible="false">
                                            <td width="20px" style="padding-bottom: 40px">
                                                <asp:Label ID="Label4" runat="server" Text="At PayTime Code"></asp:Label>
                                            </td>
                                            <td colspan="2">
                                                <asp:DropDownList ID="ddlVariable" runat="server" CssClass="input300">
                                                </asp:DropDownList>
                                                <br />
                                                * Note: Make Sure Selected Code is At PayTime<br />
                                                for all the Grades.
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="2">
                                                <asp:HiddenField ID="hdnQuery" runat="server" />
                                                <asp:HiddenField ID="txtHFld" runat="server" />
                                                <asp:HiddenField ID="hdnFilterCond" runat="server" />
                                                <asp:HiddenField ID="hdnEmpCode" runat="server" />
                                                <asp:HiddenField ID="hdnCall" runat="server" />
                                                <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                                                <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                                                <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                                                <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                                                <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                                                <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                                                <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                                                <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                                                <asp:HiddenField ID="HdnItem" runat="server" OnValueChanged="HdnItem_ValueChanged" />
                                                <asp:HiddenField ID="hdnEmpStatus" runat="server" Value="1" />
                                                <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>

                            <tr>
                                <td>
                                    <div class="TERptTdGroupWidth">
                                        <uc1:ExtraGroupFilter runat="server" ID="ExtraGroupFilter1" />
                                    </div>
                                </td>
                            </tr>

                            <tr>
                                <td class="tdNoLeft">
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:Button ID="btnView" runat="server" Text="View" OnClientClick="return validatefields()" OnClick="btnView_Click" />
                                                <asp:Button ID="btnClear" runat="server" Text="Reset" OnClick="btnClear_Click" />
                                                <asp:Button ID="btnTransfer" runat="server" Visible="false" Text="Transfer" OnClientClick="return PopUpModal();" />
                                            </td>
                                            <td>
                                                <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1" DisplayAfter="500">
                                                    <ProgressTemplate>
                                                        <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                        <span class="repVwLoadMsg">Please wait..........</span>
                                                    </ProgressTemplate>
                                                </asp:UpdateProgress>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                                <td>&nbsp;
                                </td>
                            </tr>
                            <tr>
                                <td colspan="2">
                                    <div style="padding: 6px;">
                                        <p>
                                        </p>
                                    </div>
                                    <span id="dataspn"></span>
                                    <div id="statusBorder">
                                        <div id="statusFill">
                                            <div id="status">
                                            </div>
                                        </div>
                                    </div>
                                    <div id="myDiv">
                                    </div>
                                </td>
                            </tr>
                            <tr style="height: 20px">
                                <td></td>
                                <td></td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="viewReport" runat="server">
                        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="98%">
                            <tr>
                                <td class="SpineTD">
                                    <asp:Label ID="lblReportVwHeader" runat="server" Text=""></asp:Label>
                                </td>
                            </tr>
                            <tr style="height: 20px">
                                <td>
                                    <asp:Label ID="Label13" runat="server" ForeColor="Red"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <table style="width: 100%">
                                        <tr>
                                            <td style="height: 40px">
                                                <table width="100%" cellpadding="0" cellspacing="0">
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lblMsgRepView" runat="server" Font-Bold="False"></asp:Label>
                                                        </td>
                                                        <td align="right">
                                                            <asp:Button runat="server" Text="Back to selection" ID="btnBack" OnClick="btnBack_Click" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <hr />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="100%" Height="600px">
                                                </rsweb:ReportViewer>
                                            </td>
                                        </tr>
                                    </table>
                        </table>
                    </asp:View>
                </asp:MultiView>
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnView" />
                <asp:PostBackTrigger ControlID="btnClear" />
                <asp:PostBackTrigger ControlID="btnBack" />
            </Triggers>
        </asp:UpdatePanel>
        <asp:Label ID="lblCofirmMsg" runat="server" Font-Size="Large" Text="This will transfer the amount to selected variable for further salary processing.
                                Are you sure?"></asp:Label>
    </div>
</asp:Content>
