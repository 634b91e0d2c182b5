<%@ Page Language="C#" AutoEventWireup="true" CodeFile="terpt.aspx.cs" MasterPageFile="~/ASPNet/MasterPage.master"
    Inherits="TERpt" Culture="auto:en-GB" UICulture="auto:en" ValidateRequest="false" EnableEventValidation="false"%>

<%@ Register TagPrefix="uc2" Src="../Controls/extragroupfilter.ascx" TagName="extragroupfilter" %>

<asp:Content ID="Content4" ContentPlaceHolderID="cphpagecontent" runat="Server">
    <div runat="server" id="RefreshPage">
        <table border="0" cellpadding="0" cellspacing="0" width="100%">
        
            <tr>
                <td class="pageHead" align="center" valign="middle">
                
                 <div id="divtitle">
                <asp:Label ID="Label1" runat="server" Text="Expense Reports" Font-Bold="true" Font-Underline="true"
                Font-Size="14px"></asp:Label>
                </div>
                </td>
            </tr>
            <tr>
                <td align="right" valign="top" width="100%">
                    <asp:ValidationSummary ID="vsTerpt" runat="server" ShowMessageBox="True" ShowSummary="False" />
                </td>
            </tr>
           
           
          
            <tr>
                <td valign="top" width="100%">
                    <asp:Panel ID="pnlTERpt" runat="server">
                          <style  type="text/css" >
.divhid
{
     display:none !important;
}
.divshow
{
     display:block !important;
}
table.contentgrid th, table.contentgrid td {
    color:#4a4a4a;
    padding: 5px;
    font:Verdana, Arial, Helvetica, sans-serif;
    font-size: 10px;
    height: 15px;
}
tr:nth-child(odd) {
  background-color: #FFF
}
tr:nth-child(even) {
  background-color: #FAFAD2
}
tr:last-child {
    font-weight: bold;
}
</style>
                        <div id="divControl">
                            <table border="0" cellpadding="0" cellspacing="0" width="100%"> 
                           <tr>
                            <asp:Panel ID="pnl1" runat="server">
                                <!-- ************* Parameters star Here ********************-->                                
                                <td align="left" valign="top" width="20%">
                                    <asp:Table ID="TERpt" runat="server" BackColor="white" CellPadding="4" CellSpacing="4" class="contentgrid"
                                        ForeColor="#333333" GridLines="None" Width="100%">
                                        <asp:TableHeaderRow ID="THRow" runat="server" BackColor="#1F537B" BorderWidth="1px"
                                            CssClass="ctrl" Font-Bold="True" ForeColor="White" HorizontalAlign="Left" VerticalAlign="Middle">
                                            <asp:TableCell ID="THCell" runat="server" ColumnSpan="2" Font-Bold="True" HorizontalAlign="Left"
                                                ForeColor="#FFFFbd" VerticalAlign="Middle">
                                                <asp:Label ID="lblcatagory" runat="server" Text="Parameter"></asp:Label>
                                            </asp:TableCell>
                                        </asp:TableHeaderRow>
                                        <asp:TableRow ID="TableRow1" runat="server">
                                            <asp:TableCell ID="TableCell1" runat="server" HorizontalAlign="Left" VerticalAlign="Middle">
                                                <asp:Label ID="Label2" runat="server" Text="Report Type"></asp:Label>
                                            </asp:TableCell>
                                            <asp:TableCell ID="TableCell2" runat="server">
                                                <asp:UpdatePanel ID="UpdatePanel6" runat="server">
                                                    <ContentTemplate>
                                                        <asp:DropDownList ID="drpTemplate" runat="server" OnSelectedIndexChanged="drpTemplate_SelectedIndexChanged"
                                                            AutoPostBack="True">
                                                        </asp:DropDownList>
                                                    </ContentTemplate>
                                                </asp:UpdatePanel>
                                            </asp:TableCell>
                                        </asp:TableRow>
                                        <asp:TableRow ID="TRowSubTemplate" runat="server" Visible="False">
                                            <asp:TableCell ID="TableCell3" runat="server" HorizontalAlign="Left" VerticalAlign="Middle">
                                                <asp:Label ID="Label3" runat="server" Text="Report SubType"></asp:Label>
                                            </asp:TableCell>
                                            <asp:TableCell ID="TableCell4" runat="server">
                                                <asp:UpdatePanel ID="UpdatePanel7" runat="server">
                                                    <ContentTemplate>
                                                        <asp:DropDownList ID="drpSubtemplate" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpSubtemplate_SelectedIndexChanged">
                                                        </asp:DropDownList>
                                                    </ContentTemplate>
                                                </asp:UpdatePanel>
                                            </asp:TableCell>
                                        </asp:TableRow>
                                    </asp:Table>
                                    <table>

                                        <tr ID="pnlBased" runat="server">
                                        <td>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="ddlBasedOn" runat="server" AutoPostBack="True" onselectedindexchanged="ddlBasedOn_SelectedIndexChanged">
                                                <asp:ListItem Text="Expense Date" Value="ED"></asp:ListItem>
                                                <asp:ListItem Text="Action Date" Value="AD"></asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblExpFrmdt" runat="server" Text="Expense Voucher From Date"></asp:Label>
                                        </td>
                                        <td class="TERptTdPadding">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:TextBox ID="txtFromDate" runat="server" CssClass="inputDate " MaxLength="9"></asp:TextBox>
                                                        <asp:CalendarExtender 
                                                        ID="CalendarExtender1" runat="server" Enabled="True" 
                                                        PopupButtonID="imgbtnFromDate" Format="dd-MMM-yy" 
                                                        TargetControlID="txtFromDate">
                                                        </asp:CalendarExtender>
                                                        <input id="imgbtnFromDate" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                            type="image" />
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="lblexpToDate" runat="server" Text="To Date"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtToDate" runat="server" CssClass="inputDate " MaxLength="9"></asp:TextBox>
                                                        <asp:CalendarExtender 
                                                        ID="CalendarExtender2" runat="server" Enabled="True" 
                                                        PopupButtonID="imgbtnToDate" Format="dd-MMM-yy" 
                                                        TargetControlID="txtToDate">
                                                        </asp:CalendarExtender>
                                                        <input id="imgbtnToDate" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                                            type="image" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                     <tr runat="server" id="ApprDetlsTR">
                                        <td>
                                            <asp:Label ID="lblAprFromDate" runat="server" Text="Approved From Date"></asp:Label>
                                        </td>
                                        <td class="TERptTdPadding">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:TextBox ID="txtApprFromDt" runat="server" 
                                                            CssClass="inputDate" MaxLength="9"></asp:TextBox>
                                                             <asp:CalendarExtender 
                                                        ID="CalendarExtender3" runat="server" Enabled="True" 
                                                        PopupButtonID="imgbtnApprFromDate" Format="dd-MMM-yy" 
                                                        TargetControlID="txtApprFromDt">
                                                        </asp:CalendarExtender>
                                                        <input id="imgbtnApprFromDate" src="../Images/dates.gif" 
                                                            style="border: 0; height: 15px; width: 18px" type="image" />
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="lblAprToDate" runat="server" Text="To Date"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtApprToDt" runat="server" 
                                                            CssClass="inputDate" MaxLength="9"></asp:TextBox>
                                                          <asp:CalendarExtender 
                                                        ID="CalendarExtender4" runat="server" Enabled="True" 
                                                        PopupButtonID="imgbtnApprToDate" Format="dd-MMM-yy" 
                                                        TargetControlID="txtApprToDt">
                                                        </asp:CalendarExtender>
                                                        <input id="imgbtnApprToDate" src="../Images/dates.gif" 
                                                            style="border: 0; height: 15px; width: 18px" type="image" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>

                                        <tr>
                                        <td>
                                            <asp:Label ID="lblHead" runat="server" Text="Expense Head"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="DrpExpenseHead" runat="server">
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblStatus" runat="server" Text="Status"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpStatus" runat="server" Width="300px">
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblBaseOn" runat="server" Text="Base on"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpBaseOn" runat="server" Width="300px">
                                            </asp:DropDownList>
                                        </td>
                                    </tr>

                                     <asp:HiddenField ID="hdnWFInsId" runat="server" />
                                    <asp:HiddenField ID="hdnWFActId" runat="server" />

                                </table>
                                </td>
                                <td valign="top" width="30%">
                                    <asp:Table ID="TERpt1" runat="server" BackColor="white" CellPadding="4"
                                        CellSpacing="4" class="contentgrid" ForeColor="#333333" GridLines="None">
                                        <asp:TableHeaderRow ID="THRow1" runat="server" BackColor="#1F537B" BorderWidth="1px"
                                            CssClass="ctrl" Font-Bold="True" ForeColor="White">
                                            <asp:TableHeaderCell ID="THCell1" runat="server" BackColor="#EEEEEE" ColumnSpan="4"
                                                Font-Bold="True" ForeColor="#FFFFbd"> 
                                            <asp:Label ID="lblcatagory1" runat="server" Text="Parameter"></asp:Label>
                                            </asp:TableHeaderCell>
                                        </asp:TableHeaderRow>
                                                                                
                                         <asp:TableRow ID="TableRow3" runat="server">
                                                 <asp:TableCell ID="TableCell5" runat="server">
                                                  <asp:Label ID="Label4" runat="server" Text="Employee Code/Name"></asp:Label>
                                                </asp:TableCell>
                                            </asp:TableRow>
                                            <asp:TableRow ID="TableRow4" runat="server">
                                                 <asp:TableCell ID="TableCell6" runat="server">
                                                    <div id="divDate1">
                                                        <asp:DropDownList ID="drpEmployee" runat="server">
                                                </asp:DropDownList>
                                            </div>
                                                </asp:TableCell>
                                            </asp:TableRow>
                                                    
                                       

                                        <asp:TableRow ID="TrDate1" runat="server">
                                            <asp:TableCell ID="Date2" Width="30%" runat="server">
                                                <asp:Label ID="Label5" runat="server" Text="Division "></asp:Label>

                                                <asp:Label ID="Label23" runat="server" SkinId="lblMand" Text="*"></asp:Label>
                                            </asp:TableCell>
                                        </asp:TableRow>

                                        <asp:TableRow ID="TableRow8" runat="server">
                                            <asp:TableCell ID="TableCell9" Width="30%" runat="server">
                                                <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                                                    <ContentTemplate>
                                                        <asp:DropDownList ID="drpDivision" runat="server">
                                                        </asp:DropDownList>
                                                    </ContentTemplate>
                                                </asp:UpdatePanel>
                                            </asp:TableCell>
                                        </asp:TableRow>


                                        <asp:TableRow ID="TableRow14" runat="server">
                                            <asp:TableCell ID="TableCell15" Width="30%" runat="server">
                                                <asp:Label ID="Label7" runat="server" Text="Display  Group Info"></asp:Label>
                                            </asp:TableCell>
                                        </asp:TableRow>
                                        <asp:TableRow ID="TableRow15" runat="server">
                                            <asp:TableCell ID="TableCell16" Width="30%" runat="server">
                                                <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                                                    <ContentTemplate>
                                                        <asp:RadioButtonList ID="rdbtnlGrpInfo" runat="server" SkinID="rdbVertical">
                                                            <asp:ListItem Value="Y" Text="Yes" Selected="True"></asp:ListItem>
                                                            <asp:ListItem Value="N" Text="No"></asp:ListItem>
                                                        </asp:RadioButtonList>
                                                    </ContentTemplate>
                                                </asp:UpdatePanel>
                                            </asp:TableCell>
                                        </asp:TableRow>
                                        <asp:TableRow ID="TabRow1" runat="server">
                                            <asp:TableCell ID="TabCell1" Width="30%" runat="server">
                                                <asp:Label ID="Label8" runat="server" Text="Group By"></asp:Label>
                                            </asp:TableCell>
                                        </asp:TableRow>
                                        <asp:TableRow ID="TabRow2" runat="server">
                                            <asp:TableCell ID="TabCell2" Width="30%" runat="server">
                                                <asp:UpdatePanel ID="UpdatePanel3" runat="server">
                                                    <ContentTemplate>
                                                        <asp:RadioButtonList ID="rdbtnlGroupBY" runat="server" SkinID="rdbHorizontalWrap"
                                                           AutoPostBack="true" onselectedindexchanged="rdbtnlGroupBY_SelectedIndexChanged">
                                                            <asp:ListItem Value="E" Selected="True" Text="Employee"></asp:ListItem>
                                                            <asp:ListItem Value="D" Text="Department"></asp:ListItem>
                                                            <asp:ListItem Value="GD" Text="G1--Employee Group"></asp:ListItem>
                                                            <asp:ListItem Value="GX" Text="G2--Emp.Group Veh Clm"></asp:ListItem>
                                                            <asp:ListItem Value="S" Text="Summary"></asp:ListItem>
                                                             
                                                        </asp:RadioButtonList>
                                                         <asp:RadioButtonList ID="RdSummGroupBy" Visible="false" Enabled="false"
                                                           runat="server" SkinID="rdbHorizontalWrap">
                                                            <asp:ListItem Value="S" Text="Summary"></asp:ListItem>
                                                            <asp:ListItem Value="E" Selected="True" Text="Employee"></asp:ListItem>
                                                            <asp:ListItem Value="D" Text="Department"></asp:ListItem>
                                                            <asp:ListItem Value="GD" Text="G1--Employee Group"></asp:ListItem>
                                                            <asp:ListItem Value="GX" Text="G2--Emp.Group Veh Clm"></asp:ListItem>
                                                        </asp:RadioButtonList>
                                                    </ContentTemplate>
                                                </asp:UpdatePanel>
                                            </asp:TableCell>
                                        </asp:TableRow>
                                        <asp:TableRow ID="TabRow3" runat="server">
                                            <asp:TableCell ID="TabCell3" Width="30%" runat="server">
                                            </asp:TableCell>
                                        </asp:TableRow>
                                        
                                        <asp:TableRow ID="TableRow11" runat="server">
                                            <asp:TableCell ID="TableCell11" Width="30%" runat="server">
                                                <asp:Label ID="Label9" runat="server" Text="Select Division"></asp:Label>
                                            </asp:TableCell>
                                        </asp:TableRow>

                                        <asp:TableRow ID="TableRow12" runat="server">
                                            <asp:TableCell ID="TableCell13" Width="30%" runat="server">
                                                <uc2:extragroupfilter ID="extragroupfilter1"  IsMandatory="true" TableWidth="100%" SelectAllDropdowns="true"
                                                 runat="server" />
                                                <script language="javascript" type="text/javascript">
                                                    function fnSelectAllDropdown(val) {
                                                        var clientIDArray = new Array();
                                                        clientIDArray[0] = fnGetControlsToValidate("Division");
                                                        clientIDArray[1] = "<%=this.extragroupfilter1.mydts.Key%>";
                                                        var arraycnt = clientIDArray.length;
                                                        if (val == 1) {
                                                            var n = 0;
                                                            while (n != arraycnt) {
                                                                var ddl = document.getElementById(clientIDArray[n]);
                                                                if (ddl.childNodes.length >= 1) {
                                                                    for (i = 0 ; i < ddl.childNodes.length ; i = i + 1) {
                                                                        ddl.childNodes[i].selected = "selected";
                                                                    }
                                                                }
                                                                n = n + 1;
                                                            }
                                                            var rdselectall = document.getElementById('<%=this.extragroupfilter1.radSelectAll.ClientID %>');
                                                            var rdResetselection = document.getElementById('<%=this.extragroupfilter1.radResetSelection.ClientID%>');
                                                            rdselectall.checked = true;
                                                            rdResetselection.checked = false;
                                                        }
                                                        else {
                                                            var n = 0;
                                                            while (n != arraycnt) {
                                                                var ddl = document.getElementById(clientIDArray[n]);
                                                                // Deselect all first...
                                                                if (ddl.childNodes.length >= 1) {
                                                                    for (i = 0 ; i < ddl.childNodes.length ; i = i + 1) {
                                                                        ddl.childNodes[i].selected = false;
                                                                    }
                                                                }
                                                                //then select first option
                                                                ddl.childNodes[0].selected = true;
                                                                n = n + 1;
                                                            }
                                                            var rdselectall = document.getElementById('<%=this.extragroupfilter1.radSelectAll.ClientID %>');
                                                            var rdResetselection = document.getElementById('<%=this.extragroupfilter1.radResetSelection.ClientID%>');
                                                            rdselectall.checked = false;
                                                            rdResetselection.checked = true;
                                                        }
                                                        return false;
                                                    }
                                                </script>
                                            </asp:TableCell>
                                        </asp:TableRow>
                                    </asp:Table>
                                    </td>
                                </asp:Panel>

                           </tr>

                         </table>
                        </div>
                    </asp:Panel>
                     
                </td>
                
            </tr>
            
             <tr>
           <td align=Center>
		   <table border=0 cellpadding=2 cellspacing=0>
                                 <tr> 
                                 <td><asp:Button ID="btnViewReport" runat="server" Text="View Report" CssClass="standardButton" SkinId="btnStandard" OnClick="btnViewReport_Click" /></td>
                                 </tr>
                             </table>
							 </td>
                             </tr>
                     
           <tr>
                 <td align="left" valign="top" width="60%">
                    <table border="0" cellpadding="0" cellspacing="0" width="100%">
                        <asp:Panel ID="Hidpnlrptviewr" runat="server" Visible="false">
                        <tr>
                            <td align="center" valign="top">
                               <asp:Label ID="Label6" runat="server" Text="Expense Voucher From Date"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td align="left" valign="top">
                                <asp:Panel ID="pnlrptViewer" runat="server">
                                </asp:Panel>
                            </td>
                        </tr>
                        </asp:Panel>
                        <asp:Panel ID="pnlHdn" runat="server" Visible="false">
                        
                         <tr >
                               
                                    <td align="center" valign="top" style="font-weight:bold;color:Red;font-size:12px" >
                         <asp:Label ID="lblMessage" runat="server" Visible=false />
                         
                                  </td>
                                    
                                </tr>
                                
                               </asp:Panel>
                    </table>
                  
                </td>
                </tr>
                 
        </table>
    </div>
    <asp:HiddenField ID="SortExpression_Sp_IEV_rptExpenseVoucher" Value="[ExpenseVoucherID]" runat="server" />
    <asp:HiddenField ID="IntUserId" runat="server" />
    <asp:HiddenField ID="intEmpId" runat="server" />
    <asp:HiddenField ID="intLoginEmpId" runat="server" />
    <asp:HiddenField ID="intEmpTypeId" runat="server" />
    <asp:HiddenField ID="intDateFormatId" runat="server" Value="0" />
    <asp:HiddenField ID="HidDasboardHomeBase" runat="server" />
     

    

</asp:Content>
