<%@ Page Language="C#" MasterPageFile="~/NewSpineMaster.master" AutoEventWireup="true" EnableEventValidation="false" CodeFile="shortleaveapp.aspx.cs" Inherits="ShortLeave_ShortLeaveApp" Title="Short Leave Application" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <section class="content-header">
        <h1><b><asp:Label ID="lblHeading" runat="server" Text="Short Leave Application" meta:resourcekey="lblHeadingResource1"></asp:Label></b></h1>
        <b>
            <ol class="breadcrumb">
                <li><a href="../../Default.aspx"><i class="fa fa-dashboard"></i> Home</a></li>
                <li class="active">Short Leave Application </li>
            </ol>
        </b>
    </section>

    <link href="../../Style/CustomStyle.css" rel="stylesheet" />
    <link href="../../Lib/DatePicker/jquery.ui.all.css" rel="stylesheet" />
    <script type="text/javascript">
        var zNode;
        var count = 1;
        var count1 = 1;
        var dis1 = 0;

        function funCommonPopErrorMsg(ErrorMsgList) {
            $('#lblErrMsgCommonPop').empty();
            var Data = "";
            for (var i = 0; i < ErrorMsgList.length; i++) {
                Data = Data + "," + ErrorMsgList[i];
            }
            Data = Data.replace(/^,|,$/g, '');
            document.getElementById("<%=lblErrMsgCommonPop.ClientID %>").innerHTML = Data;
            window.parent.funCommonPopErrorMsgSubpassBar();
        }

        function funCheckappSts() {

        }

        function funChkSelfName(appname) {

            document.getElementById("<%=trEmp.ClientID %>").style.display = 'none';
            if (appname == "Self") {

                document.getElementById("<%=trEmp.ClientID %>").style.display = 'none';
            }
            else {
                document.getElementById("<%=trEmp.ClientID %>").style.display = '';
            }
        }

        function MyFunPDF() {
            document.forms[0].target = '_blank';
            __doPostBack('btnPDF', "OnMenu_Click,imgbtnSave.gif|");
            document.forms[0].target = "";
            return false;
        }

        function OnlyNumber() {
            if (event.keyCode < 48 || event.keyCode > 57) {
                event.returnValue = false;
            }
            else {
                event.returnValue = true;
            }
        }

    </script>

    <div class="box box-info">
        <div class="box-body">
            <div class="row">
                <div class="col-md-12">
                    <div class="row">
                        <div class="col-md-3 mb-1">
                            <div class="row">
                                <div class="col-md-12">
                                    <asp:Label ID="Label3" runat="server" Font-Bold="True" Text="App Status:" Visible="False"></asp:Label>
                                    <asp:Label ID="lblAppStatus" runat="server" Visible="False"></asp:Label>
                                </div>
                                <div class="col-md-12 mb-1">
                                    <asp:Label ID="lblExistingSlip" runat="server" Font-Bold="True" Text="Leave Slip No : " meta:resourcekey="lblExistingSlipResource1"></asp:Label>
                                    <asp:Label ID="lblLeaveSlipNo" runat="server" Font-Bold="True" Text="-" meta:resourcekey="lblLeaveSlipNoResource1"></asp:Label>
                                    <asp:HiddenField ID="hfApsentDays" runat="server" Value="0" />
                                    <asp:HiddenField ID="hfEmpStatus" runat="server" Value="0" />
                                    <asp:HiddenField ID="hfLeaveBalance" runat="server" Value="0" />
                                    <asp:HiddenField ID="hfEmpJdate" runat="server" Value="0" />
                                    <asp:HiddenField ID="hfselet" runat="server" />
                                    <asp:HiddenField ID="hfselwf" runat="server" />
                                </div>
                            </div>
                        </div>

                        <div class="col-md-2 mb-1">
                            <label for="exampleInputPassword1">Apply For</label>
                            <asp:RadioButtonList ID="RbAppType" runat="server" 
                                CellPadding="0" onClick="return funChkSelfName('this');" 
                                RepeatDirection="Horizontal" AutoPostBack="True" 
                                onselectedindexchanged="RbAppType_SelectedIndexChanged" 
                                meta:resourcekey="RbAppTypeResource1">
                                <asp:ListItem Selected="True" Value="1" meta:resourcekey="ListItemResource1">Self</asp:ListItem>
                                <asp:ListItem Value="2" meta:resourcekey="ListItemResource2">Subordinate</asp:ListItem>
                                 <asp:ListItem Value="3" meta:resourcekey="ListItemResource3">Pending</asp:ListItem>
                            </asp:RadioButtonList>
                        </div>
                    </div>

                    <div class="row">
                        <div class="col-md-6 mb-1">
                            <div class="row">
                                <div class="col-md-8">
                                    <asp:DropDownList class="form-control select2" ID="ddlApplcationNumber" runat="server" AutoPostBack="True"
                                        OnSelectedIndexChanged="ddlApplcationNumber_SelectedIndexChanged" 
                                        meta:resourcekey="ddlApplcationNumberResource1">
                                    </asp:DropDownList>
                                </div>

                                <div class="col-md-4">
                                    <asp:ImageButton ID="btnQuery" runat="server" ImageUrl="~/Images/Query.png" OnClick="btnQuery_Click" ToolTip="Query" meta:resourcekey="btnQueryResource1" />
                                </div>
                            </div>
                        </div>
                    </div>

                    <div class="row">
                        <div class="col-md-12 mb-1">
                            <table>
                                <tr id="trEmp" runat="server">
                                    <td>
                                        <asp:DropDownList class="form-control select2" ID="ddlEmployee" runat="server" AutoPostBack="True"
                                            OnSelectedIndexChanged="ddlEmployee_SelectedIndexChanged" 
                                            meta:resourcekey="ddlEmployeeResource1">
                                        </asp:DropDownList>
                                    </td>
                                </tr>
                                <tr id="trAppId" runat="server" class="cHeight30">
                                    <td class="input100">
                                        <asp:Label ID="lblCaptionAppId" runat="server" Text="App. Id"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:Label ID="lblAppid" runat="server" Font-Bold="True"></asp:Label>
                                    </td>
                                </tr>

                                <tr id="trAppDate" runat="server" class="cHeight30">
                                    <td class="input100">
                                        <asp:Label ID="lblAppDate" runat="server" Text="App. Date"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:Label ID="lblAppDt" runat="server" Font-Bold="True"></asp:Label>
                                    </td>
                                </tr>
                               

                                <tr>
                                    <td>
                                        <asp:Label ID="lblSelectRequestDate" runat="server" Width="160px" Text="Request Date *"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtFromDate" runat="server" CssClass="input85" MaxLength="9"
                                            AutoPostBack="True" OnTextChanged="txtFromDate_TextChanged"></asp:TextBox>
                                        <cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                            Format="dd-MMM-yy" PopupButtonID="imagebtn1" TargetControlID="txtFromDate">
                                        </cc1:CalendarExtender>
                                        <input id="imagebtn1" runat="server" type="image" src="../Images/dates.gif"
                                            style="border: 0; margin-top: 8px; height: 15px; width: 18px" />
                                        <asp:Label ID="lblUDAType" runat="server" CssClass="cUDAType" Text=""></asp:Label>
                                    </td>
                                </tr>

                                <tr>
                                    <td style="vertical-align: top; padding-bottom: 8px; padding-top: 5px">Shift Details
                                    </td>
                                    <td colspan="2" style="padding-bottom: 8px; padding-top: 5px; width: 490px">
                                        <asp:Label ID="lblShiftDetails" runat="server" ForeColor="#000066"></asp:Label>
                                        <asp:GridView ID="GridView1" runat="server" BackColor="White" CellPadding="3"
                                            BorderColor="#CCCCCC" CssClass="" BorderStyle="None" BorderWidth="1px"
                                            Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                            Height="1px" Width="360px"
                                            OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound">
                                            <RowStyle CssClass="tablerow" />
                                            <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="20px" ForeColor="White" />
                                        </asp:GridView>
                                        <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                                    </td>
                                </tr>

                                <tr>
                                    <td class="input100">
                                        <asp:Label ID="lblLeaveRequestType" runat="server" Text="Request Type *"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="ddlLeaveRequestType" runat="server" AutoPostBack="True"
                                            OnSelectedIndexChanged="ddlLeaveRequestType_SelectedIndexChanged">
                                        </asp:DropDownList>
                                    </td>
                                </tr>

                                <tr>
                                    <td class="input100">
                                        <asp:Label ID="Label4" runat="server" Text="Minutes *"></asp:Label>
                                    </td>
                                    <td>
                                        <table>
                                            <tr>
                                                <td style="padding: 0">
                                                    <asp:TextBox ID="txtMinutes" runat="server" Width="100px" MaxLength="3"
                                                        Style="text-align: right" onkeypress="return OnlyNumber()"></asp:TextBox>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </div>
                    </div>

                    <div class="row">
                        <div class="col-md-12">
                            <div class="row">
                                <div class="col-md-3 mb-1">
                                    <label for="exampleInputPassword1">
                                        <asp:Label ID="LblL8" runat="server" Text="Time *" meta:resourcekey="LblL8Resource1"></asp:Label></label>
                                    <asp:DropDownList ID="txttime" runat="server" Width="150"
                                        class="form-control select2" meta:resourcekey="txttimeResource1">
                                         <asp:ListItem Value="" meta:resourcekey="ListItemResource4">--Select--</asp:ListItem>
                                        <asp:ListItem Value="In_Time" meta:resourcekey="ListItemResource5">In_Time</asp:ListItem>
                                        <asp:ListItem Value="Out_Time" meta:resourcekey="ListItemResource6">Out_Time</asp:ListItem>
                                    </asp:DropDownList>
                                </div>
                            </div>
                        </div>
                    </div>

                    <div class="row">
                        <div class="col-md-12">
                            <div class="row">
                                       <div class="col-md-2">
                                           <label for="exampleInputPassword1">
                                               <asp:Label ID="lblDays" runat="server" Text="Days" Visible="False" 
                                                   meta:resourcekey="lblDaysResource1"></asp:Label></label>
                                           <div class="input-group">
                                               <asp:TextBox ID="txtDays" runat="server" Text="0" ReadOnly="True" 
                                                   class="form-control pull-right"
                                                   Visible="False" Width="50" meta:resourcekey="txtDaysResource1"></asp:TextBox>
                                           </div>
                                       </div>
                                        <div class="col-md-10">
                                           <asp:Label ID="LBLForgot" runat="server" Width="100" Visible="False" 
                                                 Text="" meta:resourcekey="LBLForgotResource1"></asp:Label>
                                           <asp:TextBox ID="txtGPSAppReason" runat="server" Width="200" 
                                                   CssClass="input200" Visible="False" 
                                                   TextMode="MultiLine" MaxLength="500" 
                                                 Height="30px" meta:resourcekey="txtGPSAppReasonResource1"></asp:TextBox>
                                      </div>
                                 </div>
                            </div>
                        </div>
                               
                     <div class="row">
                                        <div class="col-md-10">
                                        </div>
                                        <div class="col-md-2">
                                            <asp:Label ID="lblStatusMsg" runat="server" Font-Bold="True" Font-Size="Small" 
                                                ForeColor="Red" meta:resourcekey="lblStatusMsgResource1"></asp:Label>
                                        </div>
                                    </div>

                    <div class="row">
                        <div class="col-md-12">
                            <div class="row">
                                <div class="col-md-10">

                                </div>

                                <div class="col-md-2">
                                    <asp:Button ID="btnPreview" runat="server" Text="Gallery" CausesValidation="False"
                                        class="btn btn-success pull-right" OnClick="btnPreview_Click" 
                                        meta:resourcekey="btnPreviewResource1" />
                                </div>
                            </div>
                        </div>
                    </div>

                    <div class="row">
                        <div class="col-md-12">
                            <div class="row">
                                <div class="col-md-12">
                                    <div class="panel" id="divAuthorized" runat="server">
                                        <div class="panel panel-default">
                                            <div class="panel-heading" id="headingTwo">
                                                <a href="#authHstry">
                                                    <h4 class="panel-title">
                                                        <asp:Label ID="LblL7" runat="server" Text="More Details.." 
                                                            meta:resourcekey="LblL7Resource1"></asp:Label></h4>
                                                </a>
                                            </div>
                                            <div id="authHstry" class="panel-collapse collapse">
                                                <div class="panel-body">
                                                    <iframe id="FrmShrtLeaveMore" name="frmShrtLeaveMore" runat="server" height="400px" width="98%"></iframe>
                                                </div>
                                            </div>
                                        </div>
                                    </div>

                                    <div class="panel" id="div3" runat="server">
                                        <div class="panel panel-default">
                                            <div class="panel-heading" id="headingOne">
                                                <a href="#userdetails">
                                                    <h4 class="panel-title">
                                                        <asp:Label ID="LblL4" runat="server" Text="Authorization Details.." 
                                                            meta:resourcekey="LblL4Resource1"></asp:Label></h4>
                                                </a>
                                            </div>
                                            <div id="userdetails" class="panel-collapse collapse">
                                                <div class="panel-body">
                                                    <iframe id="FrmShortAuth" name="frmShortAuth" runat="server"
                                                    height="400px" width="100%"  scrolling="yes" marginwidth="0"
                                                    marginheight="0" frameborder="yes"></iframe>
                                                </div>
                                            </div>
                                        </div>
                                    </div>

                                    <div id="divAuthorizwd" class="panel panel-default">
                                        <div id="accordion">
                                            <a href="#GpsCollapseThree">
                                                <h6 class="panel-title">
                                                    <asp:Label ID="Label6" runat="server" Text="Release History" 
                                                        meta:resourcekey="Label6Resource1"></asp:Label></h6>
                                            </a>
                                        </div>
                                        <div id="GpsCollapseThree" class="panel-collapse collapse">
                                            <div class="panel-body">
                                                <asp:GridView ID="gvUserData" runat="server" CellPadding="4" GridLines="None" 
                                                    meta:resourcekey="gvUserDataResource1">
                                                    <RowStyle HorizontalAlign="Center" CssClass="HRStyle" ForeColor="#000066" />
                                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" 
                                                        Height="20px" HorizontalAlign="Center" />
                                                </asp:GridView>
                                            </div>
                                        </div>
                                    </div>

                                    <div class="panel" id="divEmployeeAuth" runat="server">
                                        <div class="panel panel-default">
                                            <div class="panel-heading" id="headingTwo1">
                                                <a href="#authHstry1">
                                                    <h4 class="panel-title">
                                                        <asp:Label ID="LblL6" runat="server" Text="Employee Authorization Details.." 
                                                            meta:resourcekey="LblL6Resource1"></asp:Label></h4>
                                                </a>
                                            </div>
                                            <div id="authHstry1" class="panel-collapse collapse">
                                                <div class="panel-body">
                                                    <iframe id="FrmEmpAuth" 
                                                        name="frmEmpAuth" runat="server" height="550px" width="850px"
                                                        scrolling="no" marginwidth="0" marginheight="0" frameborder="0"></iframe>
                                                </div>
                                            </div>
                                        </div>
                                    </div>

                                    <div class="panel" id="div1" runat="server">
                                        <div class="panel panel-default">
                                            <div class="panel-heading" id="headingTwo2">
                                                <a href="#authHstry2">
                                                    <h4 class="panel-title">
                                                        <asp:Label ID="LblL5" runat="server" Text="Remarks.." 
                                                            meta:resourcekey="LblL5Resource1"></asp:Label></h4>
                                                </a>
                                            </div>
                                            <div id="authHstry2" class="panel-collapse collapse">
                                                <div class="panel-body">
                                                    <iframe frameborder="0" id="FrmRemarks" 
                                                        name="frmRemarks" runat="server" height="600px" width="1000px"></iframe>
                                                </div>
                                            </div>
                                        </div>
                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>
            </div>
            <asp:Panel ID="PanelLeaveAppPreview" class="box box-info" runat="server" 
                meta:resourcekey="PanelLeaveAppPreviewResource1">
            </asp:Panel>

            <div class="row">
                <div class="col-md-12">
                    <div class="row">
                        <div class="col-md-12">
                            <div class="box-footer">
                                <div class="row">
                                    <div class="col-md-10">
                                        <div id="tbSave" align="center" runat="server">
                                            <asp:Button ID="btnSubmit" runat="server" Text="Submit" 
                                                class="btn btn-primary pull-right" OnClick="btnSubmit_Click" 
                                                meta:resourcekey="btnSubmitResource1" />
                                        </div>
                                        <div id="tbPreview" align="center" runat="server">
                                            <asp:Button ID="BtnSave" runat="server" Text="Save" 
                                                OnClick="BtnSave_Click" class="btn btn-primary pull-right" 
                                                meta:resourcekey="BtnSaveResource1" />
                                        </div>
                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>
            </div>
        </div>
    </div>
</asp:Content>
