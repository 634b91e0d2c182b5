<%@ Page Title="" Language="C#"  AutoEventWireup="true" CodeFile="AddTicketInfo.aspx.cs" Inherits="AddTicketInfo" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<html xmlns="http://www.w3.org/1999/xhtml">

<head runat="server">
    <title>Spine</title>
   
    <asp:ContentPlaceHolder id="HeadContent" runat="server">
    </asp:ContentPlaceHolder>
     <script type="text/javascript">
       function ValidateSearch() {

         if (document.getElementById("<%=txtEmpCode.ClientID %>").value.length == 0 && document.getElementById("<%=txtEmpName1.ClientID %>").value.length == 0 && document.getElementById("<%=txtDeptCode.ClientID %>").value.length == 0 && document.getElementById("<%=txtDeptName.ClientID %>").value.length == 0) {
             alert("Enter values to search");
             return false;
         }
     }
  </script>
  
     <script type="text/javascript">

         $(document).ready(function () {
             OnClick();           
         });


         function OnClick() {
             if ($("#chkDocName").prop("checked")) {

                 $("#<%=FileUploadDoc.ClientID%>").attr("disabled", false);
                 $("#<%=FileUploadDoc.ClientID %>").attr("readonly", false);
                 
             }
             if (!$("#chkDocName").prop("checked")) {
                 $("#<%=FileUploadDoc.ClientID%>").attr("disabled", true);
                 $("#<%=FileUploadDoc.ClientID %>").attr("readonly", true);
                 $("#<%=HdnSaveDoc.ClientID%>").val("");
                 $("#<%=FileUploadDoc.ClientID%>").val("");
                 $("#<%=hypDoc.ClientID%>").val("");
                  }
         }
         
         function OnClickInst() {
             if ($("#chkInst").prop("checked")) {

                 $("#<%=FileUploadInst.ClientID%>").attr("disabled", false);
                 $("#<%=FileUploadInst.ClientID %>").attr("readonly", false);

             }
             if (!$("#chkInst").prop("checked")) {
                 $("#<%=FileUploadInst.ClientID%>").attr("disabled", true);
                 $("#<%=FileUploadInst.ClientID %>").attr("readonly", true);
                 $("#<%=hdnSaveInst.ClientID%>").val("");
                 $("#<%=FileUploadInst.ClientID%>").val("");
                 $("#<%=hypInst.ClientID%>").val("");
             }

         }
         function OnClickDoc1() {
             if ($("#chkDoc1").prop("checked")) {

                 $("#<%=FileUploadDoc1.ClientID%>").attr("disabled", false);
                 $("#<%=FileUploadDoc1.ClientID %>").attr("readonly", false);

             }
             if (!$("#chkDoc1").prop("checked")) {
                 $("#<%=FileUploadDoc1.ClientID%>").attr("disabled",true);
                 $("#<%=FileUploadDoc1.ClientID %>").attr("readonly", true);
                 $("#<%=hdnSaveDoc1.ClientID%>").val("");
                 $("#<%=FileUploadDoc1.ClientID%>").val("");
                 $("#<%=hypDoc1.ClientID%>").val("");
             }

         }
         function OnClickDoc2() {
             if ($("#chkDoc2").prop("checked")) {

                 $("#<%=FileUploadDoc2.ClientID%>").attr("disabled", false);
                 $("#<%=FileUploadDoc2.ClientID %>").attr("readonly", false);

             }

             if (!$("#chkDoc2").prop("checked")) {
                 $("#<%=FileUploadDoc2.ClientID%>").attr("disabled", true);
                 $("#<%=FileUploadDoc2.ClientID %>").attr("readonly", true);
                 $("#<%=hdnSaveDoc2.ClientID%>").val("");
                 $("#<%=FileUploadDoc2.ClientID%>").val("");
                 $("#<%=hypDoc2.ClientID%>").val("");
             }
         }
        
 
 </script> 

</head>
<body>
<div>
<form id="Form1" runat="server">
   
        <table>
            <tr>
                <td>
                     
                        <asp:MultiView ID="MultiView1" runat="server">
                            <asp:View ID="View1" runat="server">
                                <br />
<asp:Panel ID="pnl" runat="server" BorderStyle="None" Enabled="false">
    <table style="margin-left: 6px;">
        <tr>
            <td align="left">
             
                <asp:Label ID="lbl" runat="server" Text="Ticket Information" ForeColor="#163b64" Font-Bold="true"
                    Font-Size="11">
                </asp:Label>
            </td>
        </tr>
        <tr>
        <td  align="left">
        <table>
        <tr>
        <td style="width: 513px" align="left">
                <asp:Label ID="lblEntity" runat="server" Text="Entity Code"></asp:Label>
                <span style="color: Red">*</span>
            </td>
            <td style="width: 72px">
                <asp:TextBox ID="txtEntityCode" runat="server" ValidationGroup="MKE" Width="148px"></asp:TextBox>
                                 <cc1:AutoCompleteExtender ServiceMethod="GetEntity" MinimumPrefixLength="1" ShowOnlyCurrentWordInCompletionListItem="true"  CompletionListCssClass="AutoExtender" CompletionListItemCssClass="AutoExtenderList"  CompletionListHighlightedItemCssClass="AutoExtenderHighlight"  TargetControlID="txtEntityCode"   runat="server" ID="AutoCompleteExtender3" DelimiterCharacters=""   CompletionSetCount="1" CompletionInterval="10"  >
                      </cc1:AutoCompleteExtender>
            </td>
            <td>
            
            </td>
            <td colspan="3">
            <asp:TextBox ID="txtEntityName" runat="server" Width="250px" Enabled="False"></asp:TextBox>
            </td>
        
        </tr>
        <tr>
           <td >
                <asp:Label ID="Label4" runat="server" Text="Employee Code"></asp:Label>
                <span style="color: Red">*</span>
            </td>
            <td style="width: 72px"  >
                <asp:TextBox ID="txtEmpCode" runat="server" ValidationGroup="MKE" AutoPostBack="True" Width="148px" 
                     ontextchanged="txtEmpCode_TextChanged"></asp:TextBox> <cc1:AutoCompleteExtender ServiceMethod="GetEmpCode"  MinimumPrefixLength="1" ShowOnlyCurrentWordInCompletionListItem="true"  CompletionListCssClass="AutoExtender" CompletionListItemCssClass="AutoExtenderList"  CompletionListHighlightedItemCssClass="AutoExtenderHighlight"  TargetControlID="txtEmpCode"  ContextKey="true"  runat="server" ID="txtEmpCode_AutoCompleteExtender" DelimiterCharacters="" Enabled="True" CompletionSetCount="1" CompletionInterval="10">
                   </cc1:AutoCompleteExtender></td>                

            <td align="left" >
                <asp:LinkButton ID="LinkButton1" runat="server" OnClientClick="modalSelection.show();" CausesValidation="False" Font-Underline="False" 
                                     >
              <asp:Image ID="Image3" ImageUrl="~/Images/Magnify.png" runat="server" Width="18px" Height="16px"  />
                 </asp:LinkButton>
            </td>
            <td colspan="3">
            <asp:TextBox ID="txtEmpName" runat="server" Width="250px" Enabled="False"></asp:TextBox>
            </td>
        </tr>
        <tr>
         <td align="left">
                <asp:Label ID="Label7" runat="server" Text="Journey Type"></asp:Label>
                <span style="color: Red">*</span>
            </td>
            <td >
                <asp:DropDownList ID="drpTravelType" runat="server">
                <asp:ListItem>-- SELECT JOURNEY TYPE --</asp:ListItem>
                <asp:ListItem Value="SingleTrip" Text="Single Trip"></asp:ListItem>
                <asp:ListItem Value="ReturnTrip" Text="Return Trip"></asp:ListItem>
                </asp:DropDownList>
            </td>
         </tr>
            <tr>
                <td>
                        <asp:Button ID="btnSave0" runat="server" CausesValidation="False" OnClick="btnSave0_OnClick"
                        Text="Save" CssClass="btn" Width="100px" Visible="false" />
                </td>
            </tr>
        </table>
        </td>
        </tr>
        </table>
    </asp:Panel>
</asp:View>
  <asp:View ID="View2" runat="server">
                                <table >
                                <tr style="background-color: #2779BE; color: #FFF; height: 28px;">
					<td align="center" colspan="2" 
                              
                            style="border-right-color: #000000; border-right-width: 1px; border-right-style: solid;">
						<span>EMPLOYEE TRAVEL DESK</span>
					</td>
				</tr>
                                <tr>
                                    <td class="td" style="width:391px !important;">
                                        <asp:Panel ID="pnl1" runat="server" BorderStyle="None" Enabled="false">
                                            <table style="margin-left: 6px;">
                                                <tr>
                                                    <td class="td" >
                                                        <asp:Label ID="lblMode" runat="server" Text="Travel Mode"></asp:Label><span style="color: red">*</span>
                                                    </td>
                                                    <td class="td">
                                                        <asp:DropDownList ID="drpTravelMode" Width="150px" runat="server">
                                                        </asp:DropDownList>
                                                        
                                                    </td>
                                                </tr>
        <tr>
            <td >
                <asp:Label ID="lblTravelDate" runat="server" Text="Travel Date"></asp:Label>
                <span style="color: red">*</span>
            </td>
            <td>
                <asp:TextBox ID="txtTravelDate" runat="server" Width="142px" ></asp:TextBox>
              
                 <asp:ImageButton ID="imgbtnCal" runat="server" ImageUrl="~/Images/calendar.gif" />          
                <cc1:CalendarExtender ID="txtTravelDate_CalendarExtender" runat="server" 
                    Format="dd/MM/yyyy" PopupButtonID="imgbtnCal" TargetControlID="txtTravelDate">
                </cc1:CalendarExtender>
            </td>
            <td>
            <asp:Label ID="lblTime" runat="server" Text="Time From"></asp:Label>
            <span style="color: Red">*</span>
            </td>
            <td  style="width: 150px" >
                <asp:TextBox ID="txtTime" runat="server" Width="105px"></asp:TextBox>
            </td>
        </tr>
        <tr >
               <td align="left">
                    <asp:Label ID="lblTravelDate0" runat="server" width="200"  Text="Ticket Booked Date"></asp:Label>
                     <span style="color: red">*</span>
                </td>
                <td>
                    <asp:TextBox ID="txtBookDate" runat="server" Width="142px" ></asp:TextBox>
               
                     <asp:ImageButton ID="imgbtnCal0" runat="server" ImageUrl="~/Images/calendar.gif" />          
                    <cc1:CalendarExtender ID="txtBookDate_CalendarExtender" runat="server" 
                        Format="dd/MM/yyyy" PopupButtonID="imgbtnCal0" TargetControlID="txtBookDate">
                    </cc1:CalendarExtender>
                </td>
                <td>
            <asp:Label ID="lblTime0" runat="server" Text="Travel Time"></asp:Label>
            <span style="color: Red"></span>
            </td>
            <td  style="width: 150px" >
                <asp:TextBox ID="txtBookTime" runat="server" Width="105px"></asp:TextBox>
            </td>
            </tr>
            
            <tr>
             <td align="left">
                    <asp:Label ID="lblFromLoc0" runat="server"  Width="200" Text="Booking Agent"></asp:Label>
                    <span style="color: Red"></span>
                </td>
                <td >
                    <asp:TextBox ID="txtBookingAgent" runat="server" ValidationGroup="MKE" MaxLength="90"></asp:TextBox>
  
                </td>
                </tr>
            <tr>
                <td align="left">
                    <asp:Label ID="lblFromLoc" runat="server" Width="200" Text="From Location"></asp:Label>
                    <span style="color: red">*</span>
                </td>
                <td>
                    <asp:TextBox ID="txtFromLoc" runat="server" ValidationGroup="MKE" MaxLength="90"></asp:TextBox>
  
                </td>
                <td align="left">
                    <asp:Label ID="lblToLoc" runat="server" Text="To Location"></asp:Label>
                    <span style="color: red">*</span>
                </td>
                <td>
                    <asp:TextBox ID="txtToLoc" runat="server" ValidationGroup="MKE" MaxLength="90"></asp:TextBox>       
                </td>
            </tr>
            <tr>
                <td align="left">
                    <asp:Label ID="lblSerProv" runat="server" Width="200" Text="Airline/Train No/Service Provider/Shipping Line/Bus travels"></asp:Label>
                    <span style="color: red">*</span>
                </td>
                <td >
                    <asp:TextBox ID="txtServProv" runat="server" ValidationGroup="MKE" MaxLength="90"></asp:TextBox>
                  
                </td>
                 <td align="left">
                    <asp:Label ID="lblTravelClass" runat="server" Text="Travel Class"></asp:Label>
                 
                </td>
                <td width="225px" >
                    <asp:TextBox ID="txtTravelClass" runat="server" ValidationGroup="MKE" MaxLength="90" ></asp:TextBox>
                  
                </td>
            </tr>
            <tr>
                <td align="left">
                    <asp:Label ID="lblVehical" runat="server" Width="200" Text="Vehicle No. (Cab / Car / 2 Wheeler)"></asp:Label>
                    <span style="color: Red">*</span>
                </td>
                <td >
                    <asp:TextBox ID="txtVehicalNo" runat="server" ValidationGroup="MKE" MaxLength="90"></asp:TextBox>
                  
                </td>
                 <td align="left">
                    <asp:Label ID="lblPNR" runat="server" Text="Air PNR_Num"></asp:Label>
                </td>
                <td width="225px" >
                    <asp:TextBox ID="txtPnrNo" runat="server" ValidationGroup="MKE" MaxLength="90" ></asp:TextBox>       
                </td>
            </tr>
            <tr>
                <td align="left">
                    <asp:Label ID="lblTicketNo" runat="server" width="200px"  Text="Ticket No"></asp:Label>
                <span style="color: red">*</span>
                </td>
                <td >
                    <asp:TextBox ID="txtTicketNo" runat="server" ValidationGroup="MKE" MaxLength="30"></asp:TextBox>                    
                </td>
            </tr>
            <tr>
                 <td align="left">
                    <asp:Label ID="Label5" runat="server" Text="Ticket Value"></asp:Label>
                </td>
                <td width="225px" >
                    <asp:TextBox ID="txtTicketValue" runat="server" ValidationGroup="MKE" MaxLength="90" ></asp:TextBox>       
                </td>
            </tr>
            
            <tr>
            <td>
            <asp:CheckBox ID="chkIsdone" runat="server" Text="Is Travel Done" />
            </td>
            </tr>
            <tr>
             <td align="left" >
                <asp:Label ID="Label2" runat="server" Text="Travel Status"></asp:Label>
            </td>
            <td>
                <asp:DropDownList ID="cboItineraryStatus" runat="server">
                <asp:ListItem Value="-1" Text="=== SELECT TRAVEL STATUS ===="></asp:ListItem>
                <asp:ListItem Value="UpComing" Text="Upcoming"></asp:ListItem>
                <asp:ListItem Value="Completed" Text="Completed"></asp:ListItem>
                </asp:DropDownList>
            </td>
            </tr>
             <tr>
             <td align="left" >
                <asp:Label ID="Label3" runat="server" Text="Payment Status"></asp:Label>
            </td>
            <td>
                <asp:DropDownList ID="cboPaymentStatus" runat="server">
                <asp:ListItem Value="-1" Text="=== SELECT PAYMENT STATUS ===="></asp:ListItem>
                <asp:ListItem Value="Completed" Text="Completed"></asp:ListItem>
                <asp:ListItem Value="Advance" Text="Advance Made, Balance Payment(Pending)"></asp:ListItem>
                 <asp:ListItem Value="Pending" Text="Pending"></asp:ListItem>
                </asp:DropDownList>
            </td>
            </tr>
            <tr>
            <td align="left">
                    <asp:Label ID="lblDocName" runat="server" width="150"  Text="Ticket Pdf deleted"></asp:Label>
              </td>
                <td>
                    <asp:FileUpload ID="FileUploadDoc" runat="server" Width="245px" />
                </td>
                <td>
                    <asp:HyperLink ID="hypDoc" Target="_blank" runat="server">HyperLink</asp:HyperLink>
                </td>
                <td>
                    <asp:CheckBox ID="chkDocName" onclick="OnClick();" runat="server" />
                </td>
             
            </tr>
            <tr>
            <td align="left">
                    <asp:Label ID="lblInstDoc" runat="server" width="150"  Text="Travel Pdf Deleted"></asp:Label>
                </td>
                <td>
                    <asp:FileUpload ID="FileUploadInst" runat="server" Width="244px" />
                </td>
                <td>
                    <asp:HyperLink ID="hypInst" Target="_blank" runat="server">HyperLink</asp:HyperLink>
                </td>
               
                <td>
                    <asp:CheckBox ID="chkInst" runat="server" onclick="OnClickInst();" />
                </td>
                
            </tr>
            <tr>
            
            <td align="left">
                    <asp:Label ID="lblDoc1" runat="server" width="150"  Text="E-Ticket Present"></asp:Label>
                </td>
                <td>
                    <asp:FileUpload ID="FileUploadDoc1" runat="server" Width="245px" />
                </td>
                <td>
                    <asp:HyperLink ID="hypDoc1" Target="_blank" runat="server">HyperLink</asp:HyperLink>
                </td>
                
                <td>
                    <asp:CheckBox ID="chkDoc1" runat="server" onclick="OnClickDoc1();" />
                </td>
              
            </tr>
            <tr>
             <td align="left">
                    <asp:Label ID="lblDoc2" runat="server" width="150"  Text="Boarding Pass Present"></asp:Label>
                </td>
                <td>
                    <asp:FileUpload ID="FileUploadDoc2" runat="server" Width="244px" />
                </td>
                <td>
                    <asp:HyperLink ID="hypDoc2" Target="_blank" runat="server">HyperLink</asp:HyperLink>
                </td>
               
                <td>
                    <asp:CheckBox ID="chkDoc2" runat="server" onclick="OnClickDoc2();" />
                </td>
               
            </tr>
                     
            <tr>
                <td>
                    <asp:Button ID="btnSave" runat="server" CausesValidation="False" OnClick="btnSave_OnClick"
                        Text="Save" CssClass="btn" Width="100px" />
                </td>
                <td>
                    <asp:Button ID="btnCancel" runat="server" OnClick="btnCancel_OnClick" CausesValidation="False"
                        Text="Cancel" CssClass="btn" Width="100px" />
                </td>
            </tr>
                                            </table>
                                        </asp:Panel>
                                    </td>
                                </tr>
                            </table>
                            <asp:HiddenField ID="hdnAddEditFlag" runat="server" />
                            <asp:HiddenField ID="hdnTransId" runat="server" OnValueChanged="hdnTransId_ValueChanged" />
                            <asp:HiddenField ID="HdnSaveDoc" runat="server" />
                            <asp:HiddenField ID="hdnSaveInst" runat="server" />
                            <asp:HiddenField ID="hdnSaveDoc1" runat="server" />
                            <asp:HiddenField ID="hdnSaveDoc2" runat="server" />
                        </asp:View>
                    </asp:MultiView>
                </td>
            </tr>
        </table>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server">
        </asp:SqlDataSource>
        <asp:SqlDataSource ID="SqlDataSource2" runat="server">
        </asp:SqlDataSource>
        <asp:HiddenField ID="txtHFld" runat="server" />
        <asp:HiddenField ID="hdnId" runat="server" OnValueChanged="hdnId_ValueChanged" />
        <asp:HiddenField ID="hdnQryStr" runat="server" />
        <asp:HiddenField ID="hdnFilterCond" runat="server" />
</form>
</div>
</body>
</html>
