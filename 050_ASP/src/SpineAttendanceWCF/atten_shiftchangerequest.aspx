<%@ Page AutoEventWireup="true" CodeFile="atten_shiftchangerequest.aspx.cs" Inherits="Atten_ShiftChangeRequest" Language="C#" enableEventValidation="false" MasterPageFile="~/UserMasterPage.master" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <div class="divPanelLayout">
            <div class="divPanelTop"></div>
            <div class="divPanelMiddle">
                <div class="divPanelContent">
                    <div class="divPanelContentInner">
                        <form id="form1" runat="server">
                            <table >
                                <tr>
                                    <td>
                            <asp:Panel runat="server" ID="pnlTopApprover" CssClass="appStatusContainer appStatusContainerAddPadding">
                                <table class="tbAppStatus" cellspacing="10" id="Table1" runat="server" >  
                                    <tr>
                                        <td id="tdFil" runat="server" onclick="show_alldivs()" class="tdAllFiller">
                                            <div class="alignRight all_btn">
                                                Filtered
                                                <span id="tdallVal">300</span>
                                            </div>
                                            <div class="tdStatusText">
                                                <i class="far fa-filter"></i>
                                                <asp:LinkButton ID="lbtnFil" font-underline="false" style="text-transform:uppercase;" ForeColor="white" runat="server" OnClick="lbtnIn_Click" >Filtered</asp:LinkButton>
                                                <div class="selectedStatus"></div>
                                            </div>
                                        </td>
                                        <td style="width:10px;"></td>
                                        <td id="tdIn" runat="server" onclick="hide_divs('divStatusIn')" class="tdAllFiller">
                                            <div class="alignRight all_btn">
                                                Filtered
                                                <span>200</span>
                                            </div>
                                            <div class="tdStatusText">
                                                <i class="far fa-paper-plane"></i>
                                                <asp:LinkButton ID="lbtnIn" font-underline="false" style="text-transform:uppercase;" ForeColor="white" runat="server" OnClick="lbtnIn_Click" >Awaiting Approval</asp:LinkButton>
                                                <div class="selectedStatus"></div>
                                            </div>
                                        </td>
                            
                                        <td style="width:10px;"></td>
                                        <td id="tdApr" runat="server" onclick="hide_divs('divStatusApr')" class="tdAllFiller">
                                            <div class="alignRight all_btn">
                                                Filtered
                                                <span>a</span>
                                            </div>
                                            <div class="tdStatusText">
                                                <i class="far fa-thumbs-up"></i>
                                                <asp:LinkButton ID="lbtnApr" font-underline="false" style="text-transform:uppercase;" ForeColor="white" runat="server" OnClick="lbtnIn_Click" >Approved</asp:LinkButton>
                                                <div class="selectedStatus"></div>
                                            </div>
                                        </td>
                                        <td style="width:10px;"></td>
                                        <td id="tdRej" runat="server" onclick="hide_divs('divStatusRej')" class="tdAllFiller">
                                            <div class="alignRight all_btn">
                                                Filtered
                                                <span>1</span>
                                            </div>                       
                                            <div class="tdStatusText">
                                                <i class="far fa-thumbs-down"></i>
                                                <asp:LinkButton ID="lbtnRej" font-underline="false" style="text-transform:uppercase;" ForeColor="white" runat="server" OnClick="lbtnIn_Click" >Rejected</asp:LinkButton>
                                                <div class="selectedStatus"></div>
                                            </div>
                                        </td>
                                        <td style="width:10px;"></td>
                                        <td id="tdLap" runat="server" onclick="hide_divs('divStatusLap')" class="tdAllFiller">
                                            <div class="alignRight all_btn">
                                                Filtered
                                                <span>40</span>
                                            </div>
                                            <div class="tdStatusText">
                                                <i class="far fa-list-alt"></i>
                                                <asp:LinkButton ID="lbtnLap" font-underline="false" style="text-transform:uppercase;" ForeColor="white" runat="server" OnClick="lbtnIn_Click" >Recommended For Lapse</asp:LinkButton>
                                                <div class="selectedStatus"></div>
                                            </div>
                                        </td>
                                        <td class="tdAllFiller"></td>
                                        <td id="tdAll" runat="server" class="tdAll">
                                            <div class="alignRight all_btn">
                                                <span id="tdallVal" runat="server">27</span>
                                            </div>
                                            <div class="tdStatusText">
                                                <i class="far fa-sticky-note"></i>
                                                <asp:LinkButton ID="lbtnAll" font-underline="false" style="text-transform: uppercase;" ForeColor="white" ToolTip="History" runat="server" OnClick="lbtnIn_Click"  >All</asp:LinkButton>
                                            </div>
                                        </td>
                                    </tr>       
                                </table>  
                                <div class="divStatusSelected">
                                    <asp:label ID="lblStatusSelected" runat="server" Text=""></asp:label>
                                </div>
                            </asp:Panel> 
                                    </td>
                                </tr>
                                <tr>
                                    <td class="padBotm10 tdNoLeft">
                                        <asp:MultiView ID="MultiView2" runat="server">
                                            <asp:View ID="View1" runat="server">
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="lbl1" runat="server" Text="Search for ,"></asp:Label>                     
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="true" 
                                                                 onselectedindexchanged="cboFields_SelectedIndexChanged">
                                                            </asp:DropDownList>
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="drpOperator" runat="server" >
                                                            </asp:DropDownList>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox CssClass="input1" ID="txtSearch" runat="server" AutoPostBack="true" 
                                                                Width="380px" ontextchanged="txtSearch_TextChanged"></asp:TextBox>
                                                        </td>
                                                        <td>
                                                            <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/go.png" 
                                                                onclick="ImageButton1_Click" BorderColor="#3A63C2" BorderStyle="Solid" 
                                                                BorderWidth="1px" style="vertical-align: middle; text-align: left"  
                                                                ToolTip="Refresh" />
                                                            
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                        </td>
                                                        <td>
                                                        </td>
                                                        <td>
                                                        </td>
                                                        <td>
                                                            <asp:Label ID="Label9" runat="server" ForeColor="#004000" 
                                                                Text="*  To filter dates, use MM/dd/yy format to get best result."></asp:Label>
                                                        </td>
                                                        <td>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </asp:View>
                                        </asp:MultiView>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="lblErrMsg0" runat="server" ForeColor="Red"></asp:Label>
                                        <asp:Label ID="lblMsg0" runat="server" 
                                            ForeColor="#006699"></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="padTop10">
                                       <div>
                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110">
                                                        <asp:MultiView ID="MultiView1" runat="server">
                                                            <asp:View ID="View3" runat="server">
                                                                <asp:GridView ID="GridView1" runat="server" CssClass="Grid" 
                                                                    PageSize="50" Width="100%" AllowPaging="True" 
                                                                    HorizontalAlign="Center" onrowcreated="GridView1_RowCreated" 
                                                                    AllowSorting="True" onsorting="GridView1_Sorting" AutoGenerateColumns="False">
                                                                    <Columns>
                                                                        <asp:TemplateField>
                                                                            <ItemTemplate>
                                                                                <asp:CheckBox ID="chkItem" runat="server" />
                                                                            </ItemTemplate>
                                                                        </asp:TemplateField>
                                                                    </Columns>
                                                                </asp:GridView>
                                                            </asp:View>
                                                            <asp:View ID="View4" runat="server">
                                                           <!-- header -->
                                                            <div class="table100-head line-before-nth-3 line-before-nth-5" 
                                                                    style="width: 954px; top: 58px; left: 0px;">
                                                                <table>
                                                                    <thead>
                                                                        <tr class="row100 head">
                                                                            <th class="column1">
                                                                                Actions
                                                                            </th>
                                                                            <th class="column2">
                                                                                Applicant
                                                                            </th>
                                                                            <th class="column3">
                                                                                Application Name
                                                                            </th>
                                                                            <th class="column4">
                                                                                Submitted On
                                                                            </th>
                                                                            <th class="column5">
                                                                                Request By
                                                                            </th>
                                                                            <th class="column6">
                                                                                Days
                                                                            </th>
                                                                            <th class="column7">
                                                                                Scheduler
                                                                            </th>
                                                                            <th class="column8">
                                                                                Location
                                                                            </th>
                                                                            <th class="column9">
                                                                                Application ID
                                                                            </th>
                                                                            <th class="column10">
                                                                                Status
                                                                            </th>
                                                                        </tr>
                                                                    </thead>
                                                                </table>
                                                            </div>

                                                            <!-- Body -->
                                                            <div class="table100-body js-pscroll"  style="position: relative;width:954px; height: 300px; padding-top:62px; background: #f5f7f9;">
                                                            </div>
                                                            </asp:View>
                                                        </asp:MultiView>
                                                    </div>
                                                </div>
                                             </div>
                                        </div>
                                    </td>
                                </tr>
                            </table>
                        </form>
                    </div>
                </div>
            </div>
            <div class="divPanelBottom" align="center">
            </div>
        </div>
</asp:Content>
