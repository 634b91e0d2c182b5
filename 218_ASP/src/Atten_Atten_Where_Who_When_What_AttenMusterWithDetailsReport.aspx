<%@ Page Language="C#" Title="Muster With Punch" validateRequest="false" MasterPageFile="~/NewDesignMaster.master" AutoEventWireup="true" CodeFile="Atten_Atten_Where_Who_When_What_AttenMusterWithDetailsReport.aspx.cs" Inherits="Atten_AttenMusterWithDetailsReport" %>

<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <title>Attendance >> Reports >> Muster With Punch</title>
    <script>
        $(function () {
            $('span[id=ctl00_ContentPlaceHolder1_lblInfoMsg]').change(function () {
                $('span[id=ctl00_ContentPlaceHolder1_lblInfoMsg]').attr('class', 'spnMsg2');
            });
        });
    </script>
    <style type="text/css">
        .modalProgressStyle {
            top: -50% !important;
        }

        .modalPopup {
            top: 1% !important;
        }

        .hiddenclasssingleselectdate {
            display: none;
        }

        .classmonthyear {
            background: inherit;
            border-radius: 5px !important;
            z-index: 9999999;
            top: 200px !important;
            left: 600px !important;
        }
         .loading
        {
            z-index: 999999;
            background-color: Transparent;
            filter: alpha(opacity=60);
            opacity: 0.6;
        }
         .spinner
        {
           left:50%;
           top:50%;
           position:absolute;
           z-index:1000001;
           width:50px;
           height:50px;
        }

    </style>
    <asp:UpdatePanel ID="UpdatePanel2" runat="server">
        <ContentTemplate>
            <asp:Panel ID="Panel1" runat="server">
                <asp:HiddenField ID="mstExEditID" runat="server" Value="" />
                <div class="container back">
                    <div class="row spanhead back">
                        <div class="col-xs-12 col-sm-12 col-md-12 col-lg-12">
                            <div class="col-xs-12 col-sm-12 col-md-12 col-lg-12 ">
                                <span id="spnHead" runat="server">&nbsp;</span>
                            </div>
                        </div>
                    </div>
                    <div class="spanbody back">
                        <div class="row">
                            <div class="col-sm-12 col-md-12 col-lg-12">
                                <div class="loading" style="position: fixed; top: 0px; left: 0px; width: 100%; height: 100%; z-index: 999999; background-color: white; filter: alpha(opacity=50); opacity: 0.5; font-family: sans-serif; overflow: hidden; background: url(../Images/ajax-loader.gif) no-repeat center center;" align="center">
                                    <div class="spinner">
                                        <img alt="" src="../Images/ajax-loader.gif" style="width: 80px; height: 80px" />
                                    </div>
                                </div>
                                <div id="divMsg"  runat="server" class="container spancontent">
                                    <div class="row">
                                        <div id="divMsgCtrl" class="fontsmall col-sm-12 col-md-12 col-lg-12 " runat="server" style="align-content: center"></div>
                                    </div>
                                </div>
                                <table>
                                    <tr>
                                        <td>
                                            <table>
                                                <caption>
                                                    <tr id="trSortBy" runat="server">
                                                        <td>
                                                            <span id="lblSortBy" runat="server" class="form-control ">Sort By</span>
                                                        </td>
                                                        <td colspan="3">
                                                            <asp:DropDownList ID="ddlSortby" runat="server">
                                                                <asp:ListItem Text="Employee Code" Value="1">
                                                                </asp:ListItem>
                                                                <asp:ListItem Text="Assigned Employee Code" Selected="True" Value="2">
                                                                </asp:ListItem>
                                                            </asp:DropDownList>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td colspan="3" style="padding-bottom: 10px;">
                                                            <asp:CheckBox ID="chkGetReportFromArchiveData" Text="Get Report From Archive Data" runat="server" />
                                                        </td>
                                                    </tr>
                                                    <tr style="height: 10px">
                                                        <td colspan="4"></td>
                                                    </tr>
                                                    <tr>
                                                        <td class="tdNoLeft" colspan="4">
                                                            <table>
                                                                <tr>
                                                                    <td class="tdNoLeft">
                                                                        <ul id="ddlOptions">
                                                                            <li class="dropdown">
                                                                                <a href="#" class="custCommonBtn dropdown-toggle cddlBtn" data-toggle="dropdown" style="padding:8px 0px 8px 0px !important"><i class="fas fa-cog cCog"></i>Action <b class="caret"></b></a>
                                                                                <ul class="dropdown-menu">
                                                                                    <li>
                                                                                        <asp:Button ID="btnView" runat="server" Style="background: transparent !important; color: #26282a  !important" Text="List Data" CssClass="mnuBtnOther1 copyshift cUtil" OnClientClick="return ValidateForm()" OnClick="btnView_Click" />
                                                                                    </li>
                                                                                    <li>
                                                                                        <asp:Button ID="btnRecalc" runat="server" Style="background: transparent !important; color: #26282a !important" Text="Edit with Recalculation" CssClass="ShiftRule addshift cUtil" OnClientClick="return ValidateFormforReaclc()" OnClick="btnRecalc_Click" />
                                                                                    </li>
                                                                                    <li>
                                                                                        <asp:Button ID="btnExportExcel1" runat="server" Style="background: transparent !important; color: #26282a !important" Text="Export To Excel" CssClass="cUtil" OnClientClick="return ValidateFormForExcel()" Visible="false" OnClick="btnExportExcel1_Click" />
                                                                                    </li>
                                                                                </ul>
                                                                            </li>
                                                                        </ul>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Button ID="btnClear" runat="server" CssClass="input1" Text="Reset" OnClick="btnClear_Click" />
                                                                    </td>
                                                                    <td>
                                                                        <asp:UpdateProgress ID="UpdateProgress2" runat="server" AssociatedUpdatePanelID="UpdatePanel2" DisplayAfter="500">
                                                                            <ProgressTemplate>
                                                                                <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                                                <span class="repVwLoadMsg">Please wait..........</span>
                                                                            </ProgressTemplate>
                                                                        </asp:UpdateProgress>
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                    <tr style="height: 40px">
                                                        <td colspan="4">
                                                            <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                                                            <asp:Label ID="lblInfoMsg" runat="server" CssClass="spnMsg" ForeColor="#006699"></asp:Label>
                                                        </td>
                                                    </tr>
                                                </caption>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr style="height: 50px">
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:HiddenField ID="txtHFld" runat="server" />
                                            <asp:HiddenField ID="hdnFilterCond" runat="server" />
                                            <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                                            <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                                            <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                                            <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                                            <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                                            <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                                            <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                                            <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                                            <asp:HiddenField ID="hdnCall" runat="server" />
                                            <asp:HiddenField ID="hdnEmpStatus" runat="server" Value="" />
                                            <asp:HiddenField ID="hdnIsGrouping" runat="server" Value="" />
                                            <asp:HiddenField ID="hdnSelectedGroups" runat="server" />
                                            <asp:HiddenField ID="hdnPageMenu" runat="server" />
                                        </td>
                                    </tr>
                                </table>
                            </div>
                        </div>
                    </div>
                </div>
            </asp:Panel>
        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="btnExportExcel1" />
            <asp:AsyncPostBackTrigger ControlID="ddlNop" EventName="SelectedIndexChanged" />
        </Triggers>
    </asp:UpdatePanel>
</asp:Content>
