<%@ Page EnableEventValidation="false" Language="C#" AutoEventWireup="false" Inherits="LeaveCancelList" CodeFile="LeaveCancelList.aspx.cs"
    MasterPageFile="~/MasterPg.master" Debug="true" Title="..:: Spine-HRMS ::.." Async="true"
     %>

<asp:Content ID="Content2" runat="server" ContentPlaceHolderID="ContentPlaceHolder_Head">

    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js?v=601" type="text/javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>

    <script type="text/javascript" language="javascript">
function dataTableinit()  {

    DataTableConfig.defaultSortOrder='desc'
    DataTableConfig.defaultSortCol=3;

        $('.tblGrid').applyDataTable();
    }

    function CheckUnCheck(ctrl) {
        if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
        else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
    }

        
    function ValidateForm() {
                 
        var date1 = document.getElementById(parntId + "txtFromDate").value;
        var date2 = document.getElementById(parntId + "txtToDate").value;
         
        if (ValidateDate('txtFromDate') == false) {
            messageMgr.ShowError("Date should be in dd-MMM-yy format.");
            return false;
        }

        if (ValidateDate('txtToDate') == false) {
            messageMgr.ShowError("Date should be in dd-MMM-yy format.");
            return false;
        }

        if (CompdareDate('txtFromDate', 'txtToDate') == false) {
            messageMgr.ShowError("From Date can not be greater than to date.");
            return false;
        }

        var fromDt = new String(document.getElementById(parntId + "txtFromDate").value);
        var toDt =new String(document.getElementById(parntId + "txtToDate").value);

        var ActfromDt=new String(document.getElementById(parntId + "lblFromDt").innerHTML);
        var ActtoDt=new String(document.getElementById(parntId + "lblToDt").innerHTML);

        var daHalfType1= new String(document.getElementById(parntId + "dpHalfType1").value);
        var daHalfType2= new String(document.getElementById(parntId + "dpHalfType2").value);

        var daType1= new String(document.getElementById(parntId + "dpType1").value);
        var daType2= new String(document.getElementById(parntId + "dpType2").value);

        var lHalfDAType1=new String(document.getElementById(parntId + "lblHalfDAType1").innerHTML);
        var lHalfDAType2=new String(document.getElementById(parntId + "lblHalfDAType2").innerHTML);

        var lDAType1=new String(document.getElementById(parntId + "lblDAType1").innerHTML);
        var lDAType2=new String(document.getElementById(parntId + "lblDAType2").innerHTML);

        var lAppDays=new String(document.getElementById(parntId + "lblAppDays").innerHTML).replace("<br>","");
        var AppDays=new Number(document.getElementById(parntId + "lblDays").value);

        var lAppDaysNum = new Number(lAppDays);

        if (ActfromDt.toString()==fromDt.toString() && ActtoDt.toString() != toDt.toString() && fromDt.toString() != toDt.toString()) {
            if (daType1=="Half")
            {
                messageMgr.ShowError("* Invalid half types selection. ");
                return false;
            }
        }

        if (ActfromDt.toString() !=fromDt.toString() && ActtoDt.toString() == toDt.toString() && fromDt.toString()!=toDt.toString()) {
            if (daType2=="Half")
            {
                messageMgr.ShowError("* Invalid half types selection. ");
                return false;
            }
        }
               
        if (fromDt.toString() != toDt.toString()) {
            if (daHalfType1=="First") {
                if (document.getElementById(parntId + "dpHalfType1").disabled==false) {
                    messageMgr.ShowError("* Invalid half types selection. ");
                    return false;
                }
            }
                  
        }
        
        if (ActfromDt.toString() != ActtoDt.toString()) {
                    
            if (ActfromDt.toString()==fromDt.toString() && ActfromDt.toString()==toDt.toString()) {
                    
                if(lDAType1.toString()=="Half") {

                    if (daHalfType1.toString() !=lHalfDAType1.toString()) {
                        messageMgr.ShowError("* Invalid half types selection. ");
                        return false;
                    }
                }
                else if(lDAType1.toString()=="Full") {
                      
                    if (daHalfType1.toString() =="Second") {
                        messageMgr.ShowError("* Invalid half types selection. ");
                        return false;
                    }
                }

                  
            }
                  
            if (ActtoDt.toString() ==fromDt.toString() && ActtoDt.toString() ==toDt.toString()) {

                if (lDAType2.toString() == "Half") {

                    if (daHalfType1.toString() != lHalfDAType2.toString()) {
                        messageMgr.ShowError("* Invalid half types selection. ");
                        return false;
                    }
                }

                else if (lDAType2.toString() == "Full") {

                    if (document.getElementById(parntId + "dpHalfType1").disabled == false) {
                        if (daHalfType1.toString() == "First") {
                            messageMgr.ShowError('* Invalid half types selection.');
                            return false;
                        }
                    }
                }

                
            }

            if(ActfromDt.toString() ==fromDt.toString() && ActtoDt.toString() ==toDt.toString()) {
                if(daType1=="Half" && daType2=="Half" && daHalfType1==daHalfType2) {
                    messageMgr.ShowError("* Invalid half types selection. ");
                    return false;
                }
            }
         }
               
               
         else if(ActfromDt.toString() ==ActtoDt.toString()) {
            if(fromDt.toString() ==toDt.toString()) {
                if(document.getElementById(parntId + "lblAppDays").innerText=="0.5") {
                    if (!((daType1==document.getElementById(parntId + "lblDAType1").innerText) && (daHalfType1 ==document.getElementById(parntId + "lblHalfDAType1").innerText))) {
                        messageMgr.ShowError("* Invalid half types selection.");
                        return false;
                    }
                }
                      
            }
        }
                   
        if (document.getElementById(parntId + "dpHalfType1").disabled==false && document.getElementById(parntId + "dpHalfType2").disabled==false) {
                
            if (daHalfType1.toString()==daHalfType2.toString()) {
                messageMgr.ShowError("* Half types can not be same for From date and to date.");
                return false;
            }
        }

        if  (AppDays > lAppDaysNum) {
            messageMgr.ShowError("Cancellation days can not be more than actual apply days.");
            return false;
        }
               
        document.getElementById(parntId+"btnSave").style.backgroundColor = '#808080';
        document.getElementById(parntId+"btnSave").disabled = true;
        __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
                 
        return true;
    }
        
    function ShowHistory() {
                     
    }
    
    function restrictHalfDay() {
        try {

            var ReqType = $('#' + parntId + 'hdnReqType').val().trim();
            if (ReqType == "LEAVE") {

                var LeaveTyp = $('#' + parntId + 'hdnDisableHalfDayLeave').val().trim();
                var SelLeaveTyp = $('#' + parntId + 'dpLeaveType option:selected').text().trim();

                if (LeaveTyp && SelLeaveTyp) {
                    if (LeaveTyp != '' && SelLeaveTyp != '') {

                        if (LeaveTyp.indexOf(SelLeaveTyp) > -1) {
                            $('#' + parntId + 'dpType1').prop('disabled', true);
                            $('#' + parntId + 'dpType2').prop('disabled', true);
                            $('#' + parntId + 'dpHalfType1').prop('disabled', true);
                            $('#' + parntId + 'dpHalfType2').prop('disabled', true);
                        }
                        else {
                            $('#' + parntId + 'dpType1').prop('disabled', false);
                            $('#' + parntId + 'dpType2').prop('disabled', false);
                        }
                    }
                }
            }
            else if (ReqType == "OD") {
                var RestrictODforHalfDay = $('#' + parntId + 'hdnRestrictODforHalfDay').val().trim();
                if (RestrictODforHalfDay == "Y") {
                    $('#' + parntId + 'dpType1').prop('disabled', true);
                    $('#' + parntId + 'dpType2').prop('disabled', true);
                    $('#' + parntId + 'dpHalfType1').prop('disabled', true);
                    $('#' + parntId + 'dpHalfType2').prop('disabled', true);

                }

            }
        } catch (e) { }
    }
        
    </script>
        <style type="text/css">
        .input1 {
        }
    </style>
</asp:Content>
<asp:Content ID="Content1" runat="server" ContentPlaceHolderID="BodyContentPlaceHolder">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table border="0" cellpadding="0" cellspacing="0" style="width: 750px" class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeader" runat="server" Text="Leave Cancellation"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td class="padTop10 padBotm10 no-padding">
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px">
                    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                        <ContentTemplate>
                            <table cellpadding="0" cellspacing="0" width="100%">
                                <tr>
                                    <td style="padding-left: 0px">
                                        <table width="100%">
                                            <tr>
                                                <td style="padding-left: 0px">   
                                                    <asp:Menu ID="Menu1" runat="server" Font-Bold="False" 
                                                        Orientation="Horizontal" StaticSubMenuIndent="16px">
                                                        <Items>
                                                            <asp:MenuItem ImageUrl="../Images/Del2.png" Text=" Delete" ToolTip=" Delete" 
                                                                Value="Delete"></asp:MenuItem>
                                                        </Items>
                                                        <LevelMenuItemStyles>
                                                            <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                        </LevelMenuItemStyles>
                                                    </asp:Menu>
                                                </td>
                                                <td align="right">
                                                    <asp:DropDownList ID="cboReports" runat="server" AutoPostBack="True">
                                                    </asp:DropDownList>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="tdNoLeft">
                                        <div>
                                            
                                        </div>
                                    </td>
                                </tr>
                            </table>
                        </ContentTemplate>
                        <Triggers>
                            <asp:AsyncPostBackTrigger ControlID="btnSave" EventName="Click"></asp:AsyncPostBackTrigger>
                            <asp:AsyncPostBackTrigger ControlID="dpPost" EventName="SelectedIndexChanged"></asp:AsyncPostBackTrigger>
                        </Triggers>
                    </asp:UpdatePanel>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
