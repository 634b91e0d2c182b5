<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="EmpTrainingList" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <style type="text/css">
        .EmpTrnEditLinks {
            color: #2298FF;
            font-size: 8pt;
            font-weight: normal;
        }

            .EmpTrnEditLinks:hover {
                color: #2298FF;
                font-size: 8pt;
                font-weight: normal;
            }

            /*Added on 19-05-2025 For PMS TASK ID:6691*/
        .no-pointer {
            cursor: auto !important; /* Set cursor to auto and use !important to override other styles */
            color: #2298FF;
            font-size: 8pt;
            font-weight: normal;
        }

        .hand-cursor {
            cursor: pointer !important; /* Set cursor to pointer and use !important to override other styles */
        }

        .colorLegend {
            height: 14px;
            width: 14px;
            float: left;
            border-radius: 20px;
            margin: 5px 2px 0px 0px;
        }

        .TraningLockColor {
            background-color: #d3d3d3b0 !important;
        }
         /*End PMS TASK ID:6691*/
    </style>
    <script type="text/javascript">

        // To Assign CtrID
        function AssignCtlID(ctrlID, ctrl) {
            try {
                $('#' + parntId + 'hdnTempIndexGird1').val(ctrlID);
            }
            catch (ex) { }
        }


        function dataTableinit() {

            DataTableConfig.defaultNoSort = [0]; // optional - to stop sorting for columns

            DataTableConfig.defaultSortCol = 5; // optional - to provide default sort column
            DataTableConfig.defaultSortOrder = 'desc'; // optional - to provide sorting order

            $('.tblGrid').applyDataTable(); // mandatory

        }
    </script>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <table width="750px" cellpadding="0" cellspacing="0" class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" Text="My Training List"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0">
                    <div class="NoteHead">
                        Note *
                    </div>
                    <div id="divNotes" runat="server" class="NoteBody">
                        This is list of Training which is invite by HR or request by yourself<br />
                        <div class='colorLegend TraningLockColor' ></div>
                          Training Locked by HR                         
                    </div>
                </td>
            </tr>
            <tr>
                <td style="height: 40px">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699" Font-Bold="True"></asp:Label>
                    <asp:Label ID="lblErr" runat="server" ForeColor="Red" Text=" * You can send only one invitation at a time. " Visible="False"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <table width="100%">
                        <tr>
                            <td>
                                <asp:Label ID="Label2" runat="server" Text="Training Attended : "></asp:Label>&nbsp;<asp:DropDownList ID="cboAttened" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cboAttened_SelectedIndexChanged"></asp:DropDownList>
                            </td>
                            <td>
                                <asp:Label ID="Label3" runat="server" Text="Training Topic :"></asp:Label>
                                <asp:DropDownList ID="cboTrainingTopic" runat="server" AutoPostBack="True" Style="width: 280px;" OnSelectedIndexChanged="cboTrainingTopic_SelectedIndexChanged"></asp:DropDownList>
                            </td>
                            <td>
                                <asp:Label ID="Label4" runat="server" Text="Year :"></asp:Label>
                                <asp:DropDownList ID="cboYrWiseFilter" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cboYrWiseFilter_SelectedIndexChanged"></asp:DropDownList>
                                <asp:DropDownList ID="cboYear" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cboYear_SelectedIndexChanged"></asp:DropDownList>
                                <asp:DropDownList ID="drpcalendarYear" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpcalendarYear_SelectedIndexChanged"></asp:DropDownList>
                            </td>
                            <td align="right">
                                <asp:Label ID="Label5" runat="server" Text="Training Status :"></asp:Label>
                                <asp:DropDownList ID="cboReports" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cboReports_SelectedIndexChanged"></asp:DropDownList>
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
                    <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1">
                        <div class="container-table100">
                            <div class="wrap-table100">
                                <div class="table100 ver1 m-b-110">
                                    <asp:GridView ID="GridView1" runat="server" AllowPaging="False" BackColor="White" BorderColor="#CCCCCC"
                                        BorderStyle="None" BorderWidth="1px" CellPadding="3" DataKeyNames="TR_ID" DataSourceID="SqlDataSource1"
                                        Height="1px" Width="740px"
                                        Style="font-size: 8px; white-space: nowrap; border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid;"
                                        Font-Size="8px" CssClass="tblGrid"
                                        OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnRowDataBound="GridView1_RowDataBound"
                                        OnDataBound="GridView1_DataBound" OnPageIndexChanged="GridView1_PageIndexChanged">
                                        <Columns>
                                            <asp:CommandField ButtonType="Image" HeaderText="View" SelectImageUrl="~/Images/ico_edit16.gif"
                                                SelectText=" Edit " ShowSelectButton="True" />
                                            <asp:TemplateField>
                                                <ItemTemplate>
                                                    <asp:Label ID="lblTrainingName" runat="server"></asp:Label>
                                                    <br />
                                                    <asp:LinkButton ID="lnkAccetInvitation" runat="server" CssClass="EmpTrnEditLinks" Text="Accept Invitation"
                                                        OnClientClick='<%# "javascript:return AssignCtlID(" + Container.DataItemIndex + ", this)" %>'
                                                        OnClick="lnkAccetInvitation_Click"></asp:LinkButton>
                                                    <asp:LinkButton ID="lnkAttended" runat="server" CssClass="EmpTrnEditLinks" Text="Attended/feedback"
                                                        OnClientClick='<%# "javascript:return AssignCtlID(" + Container.DataItemIndex + ", this)" %>'
                                                        OnClick="lnkAttended_Click"></asp:LinkButton>
                                                    <asp:LinkButton ID="lnkCommitments" runat="server" CssClass="EmpTrnEditLinks" Text="Commitments"
                                                        OnClientClick='<%# "javascript:return AssignCtlID(" + Container.DataItemIndex + ", this)" %>'
                                                        OnClick="lnkCommitments_Click"></asp:LinkButton>
                                                    <asp:HyperLink ID="lnkCertificateDoc" runat="server" CssClass="EmpTrnEditLinks"
                                                        Text='<%# Eval("TT_Certificate") %>'></asp:HyperLink>
                                                </ItemTemplate>
                                            </asp:TemplateField>
                                        </Columns>
                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                        <RowStyle CssClass="tablerow" />
                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                        <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                                    </asp:GridView>
                                </div>
                            </div>
                        </div>
                    </asp:Panel>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                    <asp:HiddenField ID="hdnTempIndexGird1" runat="server" />
                </td>
            </tr>
            <tr>
                <td style="height: 20px;"></td>
            </tr>
            <tr>
                <td>
                    <asp:Literal ID="Literal1" runat="server"></asp:Literal>
                </td>
            </tr>
        </table>
        <asp:HiddenField ID="hdnTrId" runat="server" />
        <asp:HiddenField ID="hdnTrn" runat="server" />
        <asp:HiddenField ID="hdnTrCall" runat="server" />
        <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    </div>
</asp:Content>
