<%@ Page Language="C#" AutoEventWireup="true" Buffer="true" EnableViewState="true" EnableViewStateMac="true" Inherits="PolicyDetails" MasterPageFile="~/MasterPg.master" ViewStateEncryptionMode="Always" ValidateRequest="false" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        function dataTableinit() {

            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable(); // mandatory
        }
    </script>
    <style type="text/css">     

        @media only screen and (min-width: 1300px) {
          .gridwidth {
                width: 100% !important;
            }
        }
   
        @media only screen and (min-width: 1301px) and (max-width: 1400px) {
          .gridwidth {
                width: 1130px !important;
            }
        }

        @media only screen and (min-width: 1401px) and (max-width: 1500px) {
          .gridwidth {
                width: 1200px !important;
            }
        }

        @media only screen and (min-width: 1501px) and (max-width: 1600px) {
          .gridwidth {
                width: 1350px !important;
            }
        }

        @media only screen and (min-width: 1601px) and (max-width: 1700px) {
          .gridwidth {
                width: 1420px !important;
            }
        }
     </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblPolicy" runat="server" skinid="lblMandatorySmall" Text="Policy List"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td class="padTop10 padBotm10">
                    <asp:Label runat="server" ID="lblMsg" skinid="errormessage" ForeColor="#006699" Text="Details not available."></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Panel runat="server" ScrollBars="Auto" ID="pnlGrid" skinid="pnlGrid" CssClass="gridwidth">
                    <div class="container-table100">
                        <div class="wrap-table100">
                            <div class="table100 ver1 m-b-110">
                                <asp:GridView ID="GridView1" runat="server" CssClass="tblGrid" AutoGenerateColumns="False" BackColor="White"
            BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" 
                            Style="border-right: #cccccc 1px solid; border-left: #cccccc 1px solid;
                                    border-bottom: #cccccc 1px solid" Width="740px" 
            onrowdatabound="GridView1_RowDataBound" 
            ondatabound="GridView1_DataBound" AlternatingRowStyle-BackColor="White" FooterStyle-BackColor="White"
                FooterStyle-ForeColor="#000066" RowStyle-CssClass="tablerow" SelectedRowStyle-CssClass="SpineSelectorRowstyle"
                PagerStyle-BackColor="White" PagerStyle-ForeColor="#000066" PagerStyle-HorizontalAlign="Left" HeaderStyle-CssClass="SpineTDLight" HeaderStyle-Font-Bold="True" HeaderStyle-Height="25px" HeaderStyle-ForeColor="White" PageSize="31">
            <Columns>                
                <asp:BoundField HeaderText="Policy Name" DataField="PolicyName" ></asp:BoundField>
                <asp:BoundField HeaderText="Policy No" DataField="PolicyNo" ></asp:BoundField>  
                <asp:BoundField HeaderText="Plan Name" DataField="PlanName" ></asp:BoundField>
                <asp:BoundField HeaderText="Plan No" DataField="PlanNo" ></asp:BoundField>                       
                <asp:BoundField HeaderText="Amount" DataField="Amount" ></asp:BoundField>
                <asp:BoundField HeaderText="Pre. Amt" DataField="PremiumAmt" ></asp:BoundField>
                <asp:BoundField HeaderText="Start Date." DataField="StDate" ></asp:BoundField>
                <asp:BoundField HeaderText="End Date." DataField="LastDate" ></asp:BoundField>
                <asp:BoundField HeaderText="Type" DataField="PolicyTypeName" ></asp:BoundField>
                <asp:BoundField HeaderText="Head Name" DataField="CoName" ></asp:BoundField>
                <asp:BoundField HeaderText="Premium Months" DataField="PremiumMonths" ></asp:BoundField>
                <asp:BoundField HeaderText="For Parents" DataField="ForParents" ></asp:BoundField>
             </Columns>
        </asp:GridView>
                            </div>
                        </div>
                    </div>
                        </asp:Panel>
                </td>
            </tr>          
        </table>
    </div>
</asp:Content>
