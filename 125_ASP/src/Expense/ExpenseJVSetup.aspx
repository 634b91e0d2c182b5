<%@ Page Title="Expense JV | fenteVan Spine HRMS" Language="C#" AutoEventWireup="false"
    MasterPageFile="~/NewMaster.master" CodeFile="ExpenseJVSetup.aspx.cs" Inherits="Expense_ExpenseJVSetup" %>

<%@ Register Assembly="System.Web.Extensions, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"
    Namespace="System.Web.UI" TagPrefix="asp" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<asp:Content ID="Content5" ContentPlaceHolderID="head" runat="Server">

    <script type="text/javascript" language="javascript">
        function MaximizeWindow() {
            window.open('ExpenseVoucherPaymentGrid.aspx?Grp=' + document.getElementById('ctl00_c_ExpenseJVSetup1_drpExpenseGroup').value + '&Frm=' + document.getElementById('ctl00_c_ExpenseJVSetup1_txtApprFromDate').value + '&VF=' + document.getElementById('ctl00_c_ExpenseJVSetup1_txtvoucherF').value + '&Cur=' + document.getElementById('ctl00_c_ExpenseJVSetup1_drpCurrency').value + '&CType=' + document.getElementById('ctl00_c_ExpenseJVSetup1_drpClaimType').value + '&To=' + document.getElementById('ctl00_c_ExpenseJVSetup1_txtApprToDate').value + '&VT=' + document.getElementById('ctl00_c_ExpenseJVSetup1_txtvoucherT').value + '&Cat=' + document.getElementById('ctl00_c_ExpenseJVSetup1_drpExpenseCategory').value + '&Rso=' + document.getElementById('ctl00_c_ExpenseJVSetup1_dropreason').value + '&Ptyp=' + document.getElementById('ctl00_c_ExpenseJVSetup1_drpPaymentType').value + '', '', 'Toolbar=0,location=0,scrollbars=yes,status=0,menubar=0,resizable=0,modal=true');


            return false;
        }

    </script>

</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="c" runat="Server">
    <script type="text/javascript" language="javascript">
        function fnLoadPage() {
        }
    </script>
    <link href="../css/StyleSheetANDRoman.css" rel="stylesheet" />
    <div>
        <table style="width: 100%;">
            <tr>
                <td>
                    <table class="full">
                        <tr>
                            <td class="tdstyle">

                                <asp:Label ID="lblEmpType" runat="server" Text="Employee Type"></asp:Label>
                            </td>
                            <td id="td2">
                                <asp:DropDownList ID="drpEmpStatus" runat="server" Width="350px" onselectedindexchanged="drpEmpStatus_SelectedIndexChanged">
                                     <asp:ListItem Text="Permanent" Value="0"></asp:ListItem>
                                    <asp:ListItem Text="Contractor" Value="1"/>
                                    <asp:ListItem Text="Both" Value="2"/>
                                </asp:DropDownList>
                    
                            </td>
                        </tr>

                        <tr>
                            <td>

                                <asp:Label ID="lblCategoryDesc" runat="server" Text="Employee Category"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="drpEmployeeCategory" Width="350px" runat="server">
                                </asp:DropDownList>
                            </td>
                        </tr>
                    </table>
                </td>
                <td>
                    <table class="full">
                        <tr>
                            <td class="tdstyle">

                                <asp:Label ID="lblEmployee" runat="server" Text="EMPLOYMENT TYPE"></asp:Label>
                            </td>
                            <td id="td1">
                                <asp:DropDownList ID="drpEmpType" runat="server" Width="350px"
                                    onselectedindexchanged="drpEmpType_SelectedIndexChanged">
                                </asp:DropDownList>
                    
                            </td>
                        </tr>

                        <tr>
                            <td>

                                <asp:Label ID="lblSupervisor" runat="server" Text="SUPERVISOR"></asp:Label>
                            </td>
                            <td>
                                <asp:DropDownList ID="drpSupervisor" runat="server" Width="350px" AutoPostBack="True"
                                    onselectedindexchanged="drpSupervisor_SelectedIndexChanged">
                                </asp:DropDownList>
                            </td>
                        </tr>

                        <tr>
                            <td>

                                <asp:Label ID="lblReportingTo" runat="server" Text="REPORTING TO"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="ddlReportingto" runat="server" AutoPostBack="True" 
                                    Width="350px" onselectedindexchanged="ddlReportingto_SelectedIndexChanged1">
                                </asp:DropDownList>
                            </td>
                        </tr>
                        <tr>
                            <td>

                                <asp:Label ID="lblHOD" runat="server" Text="HOD"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="ddlHOD" runat="server" AutoPostBack="True" 
                                    Width="350px" onselectedindexchanged="ddlHOD_SelectedIndexChanged1">
                                </asp:DropDownList>
                            </td>
                        </tr>

                        <tr>
                            <td>

                                <asp:Label ID="lblApproveby" runat="server" Text="APPROVAL FROM"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="drpApprovedBy" runat="server" AutoPostBack="True" 
                                    Width="350px" onselectedindexchanged="drpApprovedBy_SelectedIndexChanged1">
                                </asp:DropDownList>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lbladmin" runat="server" Text="ADMIN"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="ddladmin" runat="server" Width="350px"
                                    onselectedindexchanged="ddladmin_SelectedIndexChanged">
                                </asp:DropDownList>
                            </td>
                        </tr>
                        <tr>
                            <td>

                                <asp:Label ID="lblapprover" runat="server" Text="APPROVAL FROM 2"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="drpapprovedby1" runat="server" 
                                    Width="350px" onselectedindexchanged="drpapprovedby1_SelectedIndexChanged1">
                                </asp:DropDownList>
                            </td>
                        </tr>

                        <tr>
                            <td>
                                <asp:Label ID="lblhr" runat="server" Text="HR IN CHARGE"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="ddlhr" width="350px" runat="server">
                                </asp:DropDownList>
                            </td>
                        </tr>
                        <tr>
                            <td>

                                <asp:Label ID="lblAppStatus" runat="server" Text="APPROVAL STATUS"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="dropstatus" runat="server" Width="350px">
                                    <asp:ListItem Text="---Select---" Value="Select"></asp:ListItem>
                                    <asp:ListItem Text="Approved" Value="Approved"></asp:ListItem>
                                    <asp:ListItem Text="Draft" Value="Draft"></asp:ListItem>
                                    <asp:ListItem Text="Authorised" Value="Authorised"></asp:ListItem>
                                    <asp:ListItem Text="Cancelled" Value="Cancelled"></asp:ListItem>
                                    <asp:ListItem Text="Rejected" Value="Rejected"></asp:ListItem>
                                    <asp:ListItem Text="Supervisor" Value="Supervisor"></asp:ListItem>
                                    <asp:ListItem Text="Reporting To" Value="ReportingTo"></asp:ListItem>
                                    <asp:ListItem Text="HOD" Value="HOD"></asp:ListItem>
                                    <asp:ListItem Text="Approval1" Value="Approval1"></asp:ListItem>                                   
                                    <asp:ListItem Text="Admin" Value="Admin"></asp:ListItem>
                                    <asp:ListItem Text="Approval2" Value="Approval2"></asp:ListItem>
                                    <asp:ListItem Text="HR in charge" Value="HRincharge"></asp:ListItem>
                                    <asp:ListItem Text="HR Approved" Value="HRApproved"></asp:ListItem>
                                </asp:DropDownList>

                            </td>
                        </tr>
                        <tr>
                            <td>

                                <asp:Label ID="lblEmployeeStatus" runat="server" Text="EMPLOYEE STATUS"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="drpEmpTitle" onclick="fnLoadPage();" 
                                    selectmode="Multiple" runat="server" Width="350px">
                                </asp:DropDownList>
                            </td>
                        </tr>



                        <tr>
                            <td>

                                <asp:Label ID="lblSelectBy" runat="server" Text="SELECT BY"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="ddlSelectBy" runat="server" 
                                    onselectedindexchanged="ddlSelectBy_SelectedIndexChanged">
                                    <asp:ListItem Text="--Select--" Value="0"></asp:ListItem>
                                    <asp:ListItem Text="Company" Value="1"></asp:ListItem>
                                    <asp:ListItem Text="Branch" Value="2"></asp:ListItem>
                                    <asp:ListItem Text="Department" Value="3"></asp:ListItem>
                                    <asp:ListItem Text="Division" Value="4"></asp:ListItem>
                                    <asp:ListItem Text="Unit" Value="5"></asp:ListItem>
                                </asp:DropDownList>
                            </td>
                        </tr>

                        <tr>
                            <td>

                                <asp:Label ID="lblEmpno" runat="server" Text="EMPLOYEE NO"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:ListBox ID="LstEmployee" Height="325px" Width="300px" runat="server" SelectionMode="Multiple">
                                </asp:ListBox>
                            </td>
                        </tr>


                        <tr>
                            <td>
                            </td>
                            <td>
                            </td>
                            <td>
                                <asp:ImageButton ID="fbvs" ImageUrl="~/Images/4.png" runat="server" ToolTip="Filter bank payments" />
                            </td>
                        </tr>
                        <tr>
                            <td class="tdstyle">
                                <asp:Label ID="Label1" runat="server" Text="Approved From:"></asp:Label>
                            </td>
                            <td colspan="2">
                                <table class="full">
                                    <tr>
                                        <td>
                                            <asp:TextBox ID="txtApprFromDate" runat="server" CssClass="input100"></asp:TextBox>
                                            <ajaxToolkit:CalendarExtender ID="txtDate_CalendarExtender" runat="server" Enabled="True"
                                                Format="dd/MMM/yyyy" PopupButtonID="imgApprFromDate" TargetControlID="txtApprFromDate">
                                            </ajaxToolkit:CalendarExtender>
                                        </td>
                                        <td>
                                            <input id="imgApprFromDate" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                type="image" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td class="tdstyle">
                                <asp:Label ID="Label2" runat="server" Text="Approved To:"></asp:Label>
                            </td>
                            <td colspan="2">
                                <table class="full">
                                    <tr>
                                        <td>
                                            <asp:TextBox ID="txtApprToDate" runat="server" CssClass="input100"></asp:TextBox>
                                            <ajaxToolkit:CalendarExtender ID="txtApprToDate_CalendarExtender" runat="server" Enabled="True"
                                                Format="dd/MMM/yyyy" PopupButtonID="imgApprToDate" TargetControlID="txtApprToDate">
                                            </ajaxToolkit:CalendarExtender>
                                        </td>
                                        <td>
                                            <input id="imgbtnApprToDate" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                type="image" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td>

                                <asp:Label ID="lblClaimType" runat="server" Text="Claim Type"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="drpClaimType" runat="server" Width="350px">
                                </asp:DropDownList>
                            </td>
                        </tr>
                        <tr>
                            <td>

                                <asp:Label ID="lblDispCurrency" runat="server" Text="Currency Type"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList data-newfeature="expenseRptCurrFilter" ID="drpCurrency" runat="server" Width="350px">
                                </asp:DropDownList>
                                <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                            </td>
                        </tr>
                        <tr>
                            <td>

                                <asp:Label ID="Label3" runat="server" Text="Expense Group"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="drpExpenseGroup" runat="server" Width="350px">
                                </asp:DropDownList>
                            </td>
                        </tr>
                        <tr>
                            <td>

                                <asp:Label ID="lblExpenseCategory" runat="server" Text="Expense Category"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="drpExpenseReason" runat="server" DataSourceID="SqlDataSource1"
                                    Width="350px">
                                </asp:DropDownList>
                                <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                            </td>
                        </tr>
                        <tr>
                            <td>

                                <asp:Label ID="lblPayTypeDisp" runat="server" Text="Payment Type"></asp:Label>
                            </td>
                            <td colspan="2">
                                <asp:DropDownList ID="drpPaymentType" Width="350px" runat="server">
                                </asp:DropDownList>
                            </td>
                        </tr>

                        <tr>
                            <td>
                                <asp:Label ID="lblCompany" runat="server" Text="Company Name" ToolTip="Compnay Name"></asp:Label></td>
                            <td>
                                <asp:TextBox ID="txtCompanyName" CssClass="input350" runat="server" ReadOnly="True">
                                </asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openSearchSingle('HdnCompany','txtHFld','Company')">
                                    <img id="imgCmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                        width="16" height="16" /></a></td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblGrade" runat="server" Text="Grade"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lGrade" CssClass="input350" runat="server" ReadOnly="True"></asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                    <img id="Img2" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" /></a>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblBranch" runat="server" Text="Branch"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lBranch" CssClass="input350" runat="server" ReadOnly="True"></asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                    <img id="Img3" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" /></a>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblDepartment" runat="server" Text="Department"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lDept" CssClass="input350" runat="server" ReadOnly="True"></asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                    <img id="Img4" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" /></a>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblDivision" runat="server" Text="Division"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lDivision" CssClass="input350" runat="server" ReadOnly="True"></asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                    <img id="Img5" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" /></a>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblUnit" runat="server" Text="Unit"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lUnit" CssClass="input350" runat="server" ReadOnly="True"></asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                    <img id="Img6" align="middle" border="0" src="../Images/emp1.gif" width="16" height="16" /></a></td>
                        </tr>
</asp:TemplateField>
            <asp:TemplateField HeaderText="Series" SortExpression="BPN_Number"><ItemTemplate>
<asp:Label ID="lblCode" runat="server" Text='<%# Bind("vouchcode") %>'></asp:Label>
</ItemTemplate><ControlStyle Width="150px"></ControlStyle><HeaderStyle HorizontalAlign="Left"></HeaderStyle><ItemStyle HorizontalAlign="Left"></ItemStyle></asp:TemplateField>
<asp:TemplateField HeaderText="Expense Currency" SortExpression="ECurr"><ItemTemplate>
<asp:Label ID="Label3" runat="server" Text='<%# Bind("expcurr") %>'></asp:Label>
</ItemTemplate><ControlStyle Width="60px"></ControlStyle><HeaderStyle HorizontalAlign="Left"></HeaderStyle><ItemStyle HorizontalAlign="Left"></ItemStyle></asp:TemplateField>
<asp:TemplateField HeaderText="Claim Currency" SortExpression="ClaimCurr"><ItemTemplate>
<asp:Label ID="Label2" runat="server" Text='<%# Bind("exhcurr") %>'></asp:Label>
</ItemTemplate><ControlStyle Width="40px"></ControlStyle><HeaderStyle HorizontalAlign="Left"></HeaderStyle><ItemStyle HorizontalAlign="Left"></ItemStyle></asp:TemplateField>
<asp:TemplateField HeaderText="Voucher Date" SortExpression="Voucdate">
                                        <ItemTemplate>
<asp:Label ID="Label1" runat="server" Text='<%# Bind("vouchdate", "{0:d-MMM-yyyy}") %>'></asp:Label>
</ItemTemplate><ControlStyle Width="90px"></ControlStyle><HeaderStyle HorizontalAlign="Left"></HeaderStyle><ItemStyle HorizontalAlign="Left"></ItemStyle></asp:TemplateField>
<asp:TemplateField HeaderText=" Exchange Rate" SortExpression="">
                                        <ItemTemplate>
<asp:Label ID="Label12" align="right" runat="server" Text='<%#Bind("exchagerate","{0:n3}") %>'></asp:Label>
</ItemTemplate><ControlStyle Width="70px"></ControlStyle><HeaderStyle HorizontalAlign="Left"></HeaderStyle><ItemStyle HorizontalAlign="Left"></ItemStyle></asp:TemplateField>
<asp:TemplateField HeaderText="Authorised Amount" SortExpression="applied"><ItemTemplate>
<asp:Label ID="Label7" align="right" runat="server" Text='<%#Bind("applied","{0:n2}") %>'></asp:Label>
</ItemTemplate><ControlStyle Width="70px"></ControlStyle><HeaderStyle HorizontalAlign="Left"></HeaderStyle><ItemStyle HorizontalAlign="Left"></ItemStyle></asp:TemplateField>
<asp:TemplateField HeaderText="Approved Amount" SortExpression="approved"><ItemTemplate>
<asp:Label ID="Label13" align="right" runat="server" Text='<%#Bind("approved","{0:n3}") %>'></asp:Label>
</ItemTemplate><ControlStyle Width="70px"></ControlStyle><HeaderStyle HorizontalAlign="Left"></HeaderStyle><ItemStyle HorizontalAlign="Left"></ItemStyle></asp:TemplateField>
<asp:TemplateField HeaderText="Claim #" SortExpression="claimnum">
                                        <ItemTemplate>
<asp:Label ID="Label4" runat="server" Text='<%#Bind("claimnum") %>'></asp:Label>
</ItemTemplate><HeaderStyle HorizontalAlign="Left"></HeaderStyle><ItemStyle HorizontalAlign="Left"></ItemStyle></asp:TemplateField>
<asp:TemplateField><ItemTemplate>
<asp:Label ID="dd" align="right" runat="server" Text='<%#Bind("successstr") %>'></asp:Label>
</ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Down Load" SortExpression="applied"><ItemTemplate>
<asp:CheckBox ID="chk" runat="server" AutoPostBack="True" OnCheckedChanged="chk_CheckedChanged" />
</ItemTemplate><HeaderStyle Width="50px" HorizontalAlign="left" Wrap="True"></HeaderStyle>
</asp:TemplateField>
<asp:TemplateField HeaderText="Process" SortExpression="applied"><ItemTemplate>
<asp:Label ID="vouchprocess" runat="server" Text='<%# Bind("vouchprocess") %>'></asp:Label>
</ItemTemplate><HeaderStyle Width="50px" HorizontalAlign="left" Wrap="True"></HeaderStyle>
</asp:TemplateField>
<asp:TemplateField HeaderText="Approval Status" SortExpression="Expstatus">
                                        <ItemTemplate>
<asp:Label ID="Expstatus" runat="server" Text='<%# Bind("Expstatus") %>'></asp:Label>
</ItemTemplate><HeaderStyle HorizontalAlign="Left"></HeaderStyle><ItemStyle HorizontalAlign="Left"></ItemStyle></asp:TemplateField>
<asp:TemplateField HeaderText="Claims" SortExpression="claimtype"><ItemTemplate>
<asp:Label ID="claimtype" align="right" runat="server" Text='<%#Bind("claimtype") %>'></asp:Label>
</ItemTemplate><ControlStyle Width="70px"></ControlStyle><HeaderStyle HorizontalAlign="Left"></HeaderStyle><ItemStyle HorizontalAlign="Left"></ItemStyle></asp:TemplateField>
<asp:TemplateField HeaderText=" id"><ItemTemplate>
<asp:Label ID="Label17" align="right" runat="server" Text='<%#Bind("exh_id") %>'></asp:Label>
<asp:SqlDataSource ID="SqlDataSource4" runat="server"></asp:SqlDataSource>
<asp:SqlDataSource ID="SqlDataSource5" runat="server"></asp:SqlDataSource>
<asp:SqlDataSource ID="SqlDataSource6" runat="server"></asp:SqlDataSource>
<asp:SqlDataSource ID="SqlDataSource7" runat="server"></asp:SqlDataSource>
<ajaxtoolkit:modalpopupextender ID="Mod" runat="server" BackgroundCssClass="modalBackground" CancelControlID="btnclose" PopupControlID="Panel1" TargetControlID="lbdownloads"></ajaxtoolkit:modalpopupextender>
<asp:Panel ID="Panel1" runat="server" BackColor="White" Height="200px" Style="display: none; padding-right: 25px; padding-left: 5px; padding-top: 5px;" Width="400px">
        <div align="center"><table cellpadding="0" cellspacing="0" class="Dialog" style="width: 366px"><caption><asp:Label ID="lbl" runat="server" Text="Downloaded Claims" Font-Bold="True" /></caption><tbody>
		<tr class="DialogRow" ><td style="text-align: center" >
                                    &nbsp;<asp:Button ID="btnclose" Width="50px" runat="server" Text="Ok" /></td></tr>
		</tbody></table>
</div></asp:Panel>

            <asp:Panel ID="Panel3" runat="server" BackColor="White" HorizontalAlign="Center"
                Style="display: none; padding-right: 10px; padding-left: 10px; padding-top: 10px;"
                Width="400px">
                <div align="center">
                    <table cellpadding="0" cellspacing="0" class="Dialog" style="width: 366px; border-top-color: firebrick;">
                        <caption>
                            <asp:Label ID="Label7" runat="server" Text="Report Blank" Font-Bold="True" />
                        </caption>
                        <tbody>
                            <tr class="DialogRow">
                                <td style="text-align: center">
                                    &nbsp;<asp:Button ID="Button2" Width="50px" runat="server" Text="Yes" OnClick="btnYes_Click" />
                                    &nbsp;<asp:Button ID="Button3" Width="50px" runat="server" Text="No" />
                </tr>
                </tbody> </table>
                </div>
            </asp:Panel>
            <ajaxToolkit:ModalPopupExtender ID="modf" runat="server" BackgroundCssClass="modalBackground"
                CancelControlID="btnclose" PopupControlID="Panel3" TargetControlID="btnpreport">
            </ajaxToolkit:ModalPopupExtender>
            <asp:HiddenField ID="Hiddenreportemployeeid" runat="server" />
            <asp:HiddenField ID="Hiddenreportvouchercode" runat="server" />
            <asp:HiddenField ID="Hiddenreportexpense" runat="server" />
            <asp:HiddenField ID="Hiddenreportcurr" runat="server" />
          <asp:HiddenField ID="HiddenType" runat="server" />
            <asp:HiddenField ID="HiddenCompanyClaimGroup" runat="server" />
 <asp:Label ID="lblMessage" Font-Bold="True" ForeColor="red" runat="server" Text=""></asp:Label>
</AlternateItemTemplate></asp:DataList>
            <br />
            <br />
            <br />
            <br />
        </td>
        </tr>
        </tbody></table>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="4">
                                    <rsweb:ReportViewer ID="ReportViewer1" runat="server" Visible="False" 
                                        Width="44px">
                                        <LocalReport ReportPath="Expense\VoucherPaymentGridReport.rdlc">
                                        </LocalReport>
                                    </rsweb:ReportViewer>
                                </td>
                            </tr>
                        </table>
                    </div>
                            </td>
                        </tr>
                    </table>
                    </fieldset>
                </td>
            </tr>
        </table>
    </div>
    <asp:HiddenField ID="Hiddenreportformcode" runat="server" />
    <asp:HiddenField ID="Hiddenreportvouchcode" runat="server" />
</asp:Content>
