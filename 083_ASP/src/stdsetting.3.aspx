<%@ Page Language="C#" AutoEventWireup="false" ValidateRequest="false" CodeFile="stdsetting.aspx.cs" Inherits="StdSetting" Title="" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder" Runat="Server">
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
<ContentTemplate>
<!-- Only for safari -->
<link rel="stylesheet" href="../Include/Script/tab_page.css" />
<script type="text/javascript" src="../Include/Script/tab_page.js"></script>
<script type="text/javascript">
var tp1 = new WebFXTabPane( document.getElementById( "tabPane1" ) );
function showme(x){
	var scrtop = document.body.scrollTop;
	try
	{
		if(document.getElementById("divMenu") != null)
		   document.getElementById("divMenu").style.display='none';
		if(document.getElementById("divSubMenu") != null)
		   document.getElementById("divSubMenu").style.display='none';
		document.getElementById(x).style.display='block';
		document.body.scrollTop = scrtop;
		if(document.getElementById(x) != null)
		   document.getElementById(x).style.height="100%";
	}catch(e){	alert(e.description);	}
}
function hideme(x){
	try
	{
		if(document.getElementById("divMenu") != null)
		   document.getElementById("divMenu").style.display='none';
		if(document.getElementById("divSubMenu") != null)
		   document.getElementById("divSubMenu").style.display='none';
		document.getElementById(x).style.display='none';
		if(document.getElementById(x) != null)
		   document.getElementById(x).style.height="100%";
	}catch(e){	alert(e.description);	}
}
function divResize_1()	{
	try
	{ 		
		if(document.getElementById("tabPane1") != null)
		   document.getElementById("tabPane1").style.height= (cross_marquee.offsetHeight +  "px");
	}catch(e){};
}
if (screen.height>550)
	divResize_1(); 
</script>	
<!-- Only for safari -->
<script src="ModalJs/drag.js" type="text/javascript"></script>
<script src="ModalJs/ModalWindow.js" type="text/javascript"></script>

<script type="text/javascript">
    Sys.Application.add_load(function() {
        $(window).load(function() {
            // Any code you want execute after onLoad goes here
            document.getElementById("content").style.overflow = "hidden";
            document.getElementById("divMask").style.overflow = "hidden";
            document.getElementById("content").style.overflow = "scroll";
            document.getElementById("divMask").style.overflow = "scroll";
        });
    });
</script>
<style>
#content, #divMask 
{
	overflow:scroll;
}
</style>

<div class="divOuter centerPage"> 
	<div class="divResultsPart floatLeft"/>
    <div class="sBox_innerWrap smpl_border_brdcolor smpl_border_sidew">
			<div class="sBox_captionTitle">
			<div class="sBox_innerWrap padTop5 padBot5">			
			<div class="headerCaption"><b>SETTINGS SET UP</b>
        </div>
        </div>
        </div>        
        <div class="clsErrorMsg noMrgnLft">
            <blc:PageErrMsg ID="PageErrMsg1" runat="server" />
            <asp:Label ID="lblCustomErrorMsg" runat="server"></asp:Label>
        </div>
				
				
             <div class="divOuter">
            <div class="divRow">
                <div class="divColumn leftAlign  txtbold" style="width:150px"><asp:Label ID="Label3" runat="server" CssClass="lblBold" Text="Add Annual Increment"></asp:Label></div>
			    <div class="divColumn leftAlign" style="width:20px">:</div>
			    <div class="divColumn leftAlign">
			        <asp:RadioButton ID="rdnAddAnnIncNEed" Runat =server GroupName ="Ann" Text ="Need" />
                 <asp:RadioButton ID="rdnAddAnnIncNoNeed" Runat =server GroupName ="Ann" Text ="No Need" />
			    </div>
            </div>
        </div>
			     

        <div class="divOuter">
            <div class="divRow">
                <div class="divColumn leftAlign  txtbold" style="width:150px"><asp:Label ID="Label6" runat="server" CssClass="lblBold" Text="Capture Service Data"></asp:Label></div>
			    <div class="divColumn leftAlign" style="width:20px">:</div>
			    <div class="divColumn leftAlign">
			        <asp:RadioButton ID="rdnCaptureServiceDataNEed" Runat =server GroupName ="Ser" Text ="Need" />
                    <asp:RadioButton ID="rdnCaptureServiceDataNoNeed" Runat =server GroupName ="Ser" Text ="No Need" />
			    </div>
            </div>
        </div>


        <div class="divOuter">
            <div class="divRow">
                <div class="divColumn leftAlign  txtbold" style="width:150px"><asp:Label ID="Label7" runat="server" CssClass="lblBold" Text="Capture Trainings"></asp:Label></div>
			    <div class="divColumn leftAlign" style="width:20px">:</div>
			    <div class="divColumn leftAlign">
			        <asp:RadioButton ID="rdnCaptureTrainingNEed" Runat =server GroupName ="Tra" Text ="Need" />
                    <asp:RadioButton ID="rdnCaptureTrainingNoNeed" Runat =server GroupName ="Tra" Text ="No Need" />
			    </div>
            </div>
        </div>
		
 <div class="divOuter">
            <div class="divRow">
                <div class="divColumn leftAlign  txtbold" style="width:150px"><asp:Label ID="Label66" runat="server" CssClass="lblBold" Text="Employee DOJ Wise Allotment for EL for First Year"></asp:Label></div>
			    <div class="divColumn leftAlign" style="width:20px">:</div>
			    <div class="divColumn leftAlign">
			        <asp:RadioButton ID="rdoeldojwisedNEed" Runat =server GroupName ="Eld" Text ="Reqd" />
                 <asp:RadioButton ID="rdoeldojwisedNoNeed" Runat =server GroupName ="Eld" Text ="No Need" />
			    </div>
            </div>
        </div>
       
	   
	    <div class="divOuter">
            <div class="divRow">
                <div class="divColumn leftAlign  txtbold" style="width:150px"><asp:Label ID="Label105" runat="server" CssClass="lblBold" Text="Show Atten. Rule in Emp Home"></asp:Label></div>
			    <div class="divColumn leftAlign" style="width:20px">:</div>
			    <div class="divColumn leftAlign">
			        <asp:RadioButton ID="rdoHomeAttRule_Need" Runat =server GroupName ="AttRule" Text ="Yes" />
                 <asp:RadioButton ID="rdoHomeAttRule_NoNeed" Runat =server GroupName ="AttRule" Text ="No" />
			    </div>
            </div>
        </div>
         
        <div class="divOuter">
            <div class="divRow">
                <div class="divColumn leftAlign  txtbold" style="width:150px"><asp:Label ID="lblInitSpace" runat="server" CssClass="lblBold" Text="Employee Initial Space"></asp:Label></div>
			    <div class="divColumn leftAlign" style="width:20px">:</div>
			    <div class="divColumn leftAlign">
			        <asp:TextBox ID="txtInitialSpace" Runat =server MaxLength=3 CssClass="input50" Text="6" ></asp:TextBox>
                    <br /><asp:Label ID="Label111" runat="server" CssClass="lblBold" Text="Number of Space Required for Employee Name" ForeColor="#006699" Font-Size="12px" Font-Italic="true"></asp:Label>
			    </div>
             </div>
        </div>
         
            
        <div class="divOuter">
            <div class="divRow">
                <div class="divColumn leftAlign  txtbold" style="width:150px"><asp:Label ID="Label855" runat="server" CssClass="lblBold" Text="Work Anniversary"></asp:Label></div>
			    <div class="divColumn leftAlign" style="width:20px">:</div>
			    <div class="divColumn leftAlign">
			        <table>
                        <tr>
                            <td>
			                    <asp:CheckBox ID="chkWorkAnniversary" Runat="server" Text="Show Details" AutoPostBack="True" OnCheckedChanged="chkCaptureBankDetails_CheckedChanged" />
			                </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:CheckBox ID="chkWorkAnniversaryProcess" Runat="server" Text="Process Automatic" AutoPostBack="True" OnCheckedChanged="chkCaptureBankDetails_CheckedChanged" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblWorkAnnSendMailTime" runat="server" Text="Mail Send Time" />
                                <telerik:RadDateTimePicker ID="RadDateTimePicker1" runat="server" Calendar-ShowRowHeaders="false" DateInput-DateFormat="HH:mm" DateInput-DisplayDateFormat="HH:mm" Culture="en-US" ShowPopupOnFocus="true">
                                    <Calendar ID="Calendar1" runat="server" UseColumnHeadersAsSelectors="False" UseRowHeadersAsSelectors="False" ViewSelectorText="x" ShowRowHeaders="False">
                                    </Calendar>
                                    <DateInput ID="DateInput1" runat="server" DisplayDateFormat="HH:mm" DateFormat="HH:mm"></DateInput>
                                    <DatePopupButton HoverImageUrl="" ImageUrl="" />
                                </telerik:RadDateTimePicker>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblWorkAnnMailTemp" runat="server" Text="Mail Template" />
                                <asp:DropDownList ID="ddlWorkAnnMailTemp" runat="server" CssClass="input300"></asp:DropDownList>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:CheckBox ID="chkWorkAnniversaryToManager" runat="server" Text="Send To" AutoPostBack="True" OnCheckedChanged="chkCaptureBankDetails_CheckedChanged" />
                                <asp:RadioButton ID="rdoWorkAnnToManager" Runat="server" GroupName="WorkAnnSendTo" Text="Manager" AutoPostBack="True" OnCheckedChanged="chkCaptureBankDetails_CheckedChanged" />
                                <asp:RadioButton ID="rdoWorkAnnToSuperUser" Runat="server" GroupName="WorkAnnSendTo" Text="Super User" AutoPostBack="True" OnCheckedChanged="chkCaptureBankDetails_CheckedChanged" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:CheckBox ID="chkWorkAnniversaryHome" Runat="server" Text="Show in Employee Home" AutoPostBack="True" OnCheckedChanged="chkCaptureBankDetails_CheckedChanged" />
                            </td>
                        </tr>
                    </table>
		        </div>
            </div>
        </div>
        
        <table>
                        <tr id="trAnnFilePath" runat="server">
                            <td></td>
                            <td></td>
                        </tr>
                        <tr id="trWorkAnnFilePath" runat="server">
                            <td>
                                <asp:Label ID="lblWorkAnnFilePath" runat="server" Text="Work Anniversary Image"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="txtWorkAnnFilePath" Runat="server" MaxLength="100" CssClass="input350" Visible="false" ></asp:TextBox>
                                <asp:Label ID="lblWorkAnnFilePathEg" runat="server" Text=""></asp:Label>
                                <table>
                                    <tr ID="trWorkAnn" runat="server">
                                        <td>
                                            <asp:FileUpload ID="FileUpdWorkAnn" runat="server" CssClass="input350" Style="display: inline-block;" />
                                            <asp:Button ID="btnUploadWorkAnn" runat="server" Text="Upload" OnClick="btnUploadWorkAnn_Click" />
                                            <asp:HiddenField ID="hdnWorkAnnFile" runat="server" />
                                        </td>
                                    </tr>
                                    <tr ID="trWorkAnnDoc" runat="server">
                                        <td class="padTop10 padBotm10">
                                            <asp:HyperLink ID="lnkDocWorkAnn" runat="server" CssClass="TSImpFileLink" ToolTip="View Document"></asp:HyperLink>
                                            <span class="spnSeparator">|</span>
                                            <asp:LinkButton ID="lnkDelFileWorkAnn" runat="server" ToolTip="Delete Document" OnClick="lnkDelFileWorkAnn_Click">
                                                <span class="glyphicon glyphicon-trash font18 event_title" aria-hidden="true"></span><span class="glyphicon-class"></span></asp:LinkButton>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr runat="server">
                            <td></td>
                            <td class="padTop10">
                                <table>
                                    <tr>
                                        <td>
                                            <asp:CheckBox ID="chkCaptureBankDetails" Runat="server" Text="Capture Bank Details" />
                                            <asp:Label ID="lblTrainingNote" runat="server" ForeColor="#006699" Font-Size="12px" Font-Italic="true" Text="(Bank Name, MICR Code, IFSC Code). "></asp:Label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:CheckBox ID="chkCaptureMetroDetails" Runat="server" Text="Capture Others Details" />
                                            <asp:Label ID="Label100" runat="server" ForeColor="#006699" Font-Size="12px" Font-Italic="true" Text="(Bank Branch, Ticket No., Professional Tax No, Service Data Flag)"></asp:Label>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
        </table>

        <div class="divRow">
            <div class="divColumn leftAlign  txtbold" style="width:150px"><asp:Label ID="Label115" runat="server" CssClass="lblBold" Text="Capture Arriasar Amt"></asp:Label></div>
		    <div class="divColumn leftAlign" style="width:20px">:</div>
		    <div class="divColumn leftAlign">
                    <table>
                        <tr>
                            <td>
			                    <asp:CheckBox ID="chkCaptureAriasar" Runat="server" Text="Show Amt" />
			                </td>
                        </tr>
                    </table>
		   </div>
        </div>

        <div class="divOuter">
            <div class="divRow">
                <div class="divColumn leftAlign  txtbold" style="width:150px"><asp:Label ID="Label45" runat="server" CssClass="lblBold" Text="Employee ID Prefix"></asp:Label></div>
			    <div class="divColumn leftAlign" style="width:20px">:</div>
			    <div class="divColumn leftAlign">
			        <asp:TextBox ID="txtEmpIDPrefix" Runat =server MaxLength=30 CssClass="input100"></asp:TextBox>
			    </div>
		    </div>
        </div>
        
        <div class="divOuter">
            <div class="divRow">
                <div class="divColumn leftAlign  txtbold" style="width:150px"><asp:Label ID="Label37" runat="server" CssClass="lblBold" Text="Employee ID Suffix"></asp:Label></div>
			    <div class="divColumn leftAlign" style="width:20px">:</div>
			    <div class="divColumn leftAlign">
			        <asp:TextBox ID="txtEmpIDSuffix" Runat =server MaxLength=30 CssClass="input100"></asp:TextBox>
                </div>
            </div>
        </div>
		
		<div class="divOuter">
            <div class="divRow">
                <div class="divColumn leftAlign  txtbold" style="width:150px"><asp:Label ID="Label111e" runat="server" CssClass="lblBold" Text="Employee ID Suffix Initial"></asp:Label></div>
			    <div class="divColumn leftAlign" style="width:20px">:</div>
			    <div class="divColumn leftAlign">
			        <asp:TextBox ID="txtEmpIDSuffixInitial" Runat =server MaxLength=30 CssClass="input100"></asp:TextBox>
                </div>
            </div>
        </div> 
		
        <div class="divOuter">
            <div class="divRow">
                <div class="divColumn leftAlign  txtbold" style="width:150px"><asp:Label ID="Label38" runat="server" CssClass="lblBold" Text="Employee ID Minimum Length"></asp:Label></div>
			    <div class="divColumn leftAlign" style="width:20px">:</div>
			    <div class="divColumn leftAlign">
			        <asp:TextBox ID="txtEmpIDMinLen" Runat =server MaxLength=30 onkeypress="return isIntegerKey(event)" onblur="chkEmpIDRange()" CssClass="input100"></asp:TextBox>
                    <br /><font class="spnRedKey">Zero Means No Limit. Range 0 - 15</font></div>
            </div>
        </div>
        
        <div class="divOuter">
            <div class="divRow">
                <div class="divColumn leftAlign  txtbold" style="width:150px"><asp:Label ID="Label39" runat="server" CssClass="lblBold" Text="Employee ID Maximum Length"></asp:Label></div>
			    <div class="divColumn leftAlign" style="width:20px">:</div>
			    <div class="divColumn leftAlign">
			        <asp:TextBox ID="txtEmpIDMaxLen" Runat =server MaxLength=30 onkeypress="return isIntegerKey(event)" onblur="chkEmpIDRange()" CssClass="input100"></asp:TextBox>
                    <br /><font class="spnRedKey">Zero Means No Limit. Range 0 - 15</font></div>
            </div>
          </div>
        <div class="bottomFloat">ß1.0</div>
    
    <asp:HiddenField ID="HidTP1" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="HidTab" runat="server"></asp:HiddenField>
    <input type="hidden" id="hidChange" runat="server"/>
    <input type="hidden" id="hidProxy" runat="server"/>
    <input type="hidden" id="hidProxyFlag" runat="server"/>
    </div></div></div>
    
 </ContentTemplate>
</asp:UpdatePanel>
</asp:Content>
