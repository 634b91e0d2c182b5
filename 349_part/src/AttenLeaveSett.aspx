<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    CodeBehind="AttenLeaveSett.aspx.cs" Inherits="Atten_AttenLeaveSett" ViewStateEncryptionMode="Always"
    MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript">

        function LockSelecion(ctrl) {

            if (ctrl.checked) {
                document.getElementById(parntId + 'tblOption').disabled = false;
                document.getElementById(parntId + 'tbl1').style.backgroundColor = 'White';
                document.getElementById(parntId + 'tbl2').style.backgroundColor = 'White';
            }
            else {
                document.getElementById(parntId + 'tblOption').disabled = true;
                document.getElementById(parntId + 'tbl1').style.backgroundColor = '#F5F5F5';
                document.getElementById(parntId + 'tbl2').style.backgroundColor = '#F5F5F5';
            }
        }
    
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" Text="Attendance Setting"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 40px">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="height: 25px">
                    <asp:CheckBox ID="chkSwapping" runat="server" Text="Consider employee wise swapping instance" />
                </td>
            </tr>
            <tr>
                <td style="height: 25px">
                    <asp:CheckBox ID="chkPasswrd" runat="server" Text="Password verification for daily attendance entry" />
                </td>
            </tr>
            <tr>
                <td style="height: 25px">
                    <asp:CheckBox ID="chkBetweenWOPH" runat="server" onclick="LockSelecion(this)"
                        Text="Consider weekly off or paid holiday as absent, If it comes between any leave or absent" />
                    
                </td>
            </tr>
            <tr>
                <td>
                <table id="tblOption" runat="server">
                        <tr>
                            <td style="width: 12px">
                            </td>
                            <td>
                                <table id="tbl1" runat="server" style="border-style: solid; border-color: lightgray; border-width: thin;" width="300px">
                                    <tr>
                                        <td>
                                            <asp:RadioButton ID="optAbs" runat="server" GroupName="group1" Text="Mark them as ABS" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:RadioButton ID="optLeave" runat="server" GroupName="group1" Text="Mark them as Leave Type e.g PL" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:RadioButton ID="optWOPH" runat="server" GroupName="group1" Text="Mark them as WO/PH" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td style="width: 12px">
                            </td>
                            <td>
                                <table id="tbl2" runat="server" style="border-style: solid; border-color: lightgray; border-width: thin;" width="300px">
                                    <tr>
                                        <td>
                                            <asp:RadioButton ID="optWO" runat="server" GroupName="group2" Text="Do not Mark to Weekly Off" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:RadioButton ID="optPH" runat="server" GroupName="group2" Text="Do not Mark for Paid Holiday" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:RadioButton ID="optAll" runat="server" GroupName="group2" Text="Mark for both" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td style="height: 10px">
                </td>
            </tr>
            <tr>
                <td style="height: 25px">
                    <asp:CheckBox ID="chkGenerateDayInstance" runat="server" Text="Generate instance of day type while processing" />
                </td>
            </tr>
            <tr>
                <td style="height: 25px">
                    <asp:CheckBox ID="chkMemoTimeOut" runat="server" Text="Show memorandum out time only" />
                </td>
            </tr>
            <tr>
                <td style="height: 25px">
                    <asp:CheckBox ID="chkConsiderEarlyHrs" runat="server" Text="Consider early Hrs for -ve OT" />
                </td>
            </tr>
            <tr>
                <td style="height: 25px">
                    <asp:CheckBox ID="chkhalfofmaxlatemark" runat="server" Text="Set latemark as half of max, incase of latemark is more than half of max" />
                </td>
            </tr>
            <tr>
                <td style="height: 10px">
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
                </td>
            </tr>
            <tr style="height: 20px">
                <td>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
