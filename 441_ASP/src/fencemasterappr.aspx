                                                        <asp:CheckBox ID="chkfenceAssign" runat="server" Text="Assign Fence Wise" AutoPostBack="true"
                                                            OnCheckedChanged="chkfenceAssign_CheckedChanged" />
                                                </td>
                                            </tr>
                                        </table>
                                        
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lblShift" runat="server" Text="Select Shift: *"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtShift" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                        <a href="javascript:openShiftSearch('HdnShift','txtHFld','ShiftMaster')"><span style="color: #000000">
                                                            <img id="Img10" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                style="text-decoration: underline" width="16" height="16" alt="shift" /></span></a>
                                                    </td>
                                                    <td>
                                                        <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
                                                    </td>
                                                </tr>
                                            </table>
                                            <table width="100%">
                                                <tr>
                                                    <td>
                                                        <cc1:TabContainer ID="TabName1" runat="server">
                                                            <cc1:TabPanel ID="TabPanel1" runat="server" HeaderText="Available to Assign" TabIndex="0">
                                                                <HeaderTemplate>
                                                                    Available to Assign
                                                                </HeaderTemplate>
                                                                <ContentTemplate>
                                                                    <table width="100%">
                                                                        <tr style="height: 40px">
                                                                            <td>
                                                                                <asp:Label ID="lblErrMsg3" runat="server" ForeColor="#006699"></asp:Label>
                                                                                <asp:Label ID="lblMsg3" runat="server" ForeColor="#006699"></asp:Label>
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td style="padding-left: 0px">
                                                                                <asp:GridView ID="GridView2" runat="server" CssClass="SpineGrid" BackColor="White"
                                                                                    BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3" Style="border-right: #cccccc 1px solid;
                                                                                    border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                                                    DataSourceID="SqlDataSource2" Width="720px" OnDataBound="GridView2_DataBound"
                                                                                    OnRowDataBound="GridView2_RowDataBound">
                                                                                    <Columns>
                                                                                        <asp:TemplateField>
                                                                                            <HeaderTemplate>
                                                                                                <asp:CheckBox ID="chkAll" runat="server" AutoPostBack="true" OnCheckedChanged="chkAll1_CheckedChanged" />
                                                                                            </HeaderTemplate>
                                                                                            <ItemTemplate>
                                                                                                <asp:CheckBox ID="chkItem1" runat="server" />
                                                                                            </ItemTemplate>
                                                                                        </asp:TemplateField>
                                                                                    </Columns>
                                                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                                                    <RowStyle CssClass="tablerow" />
                                                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                                </asp:GridView>
                                                                                <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                                                                            </td>
                                                                        </tr>
                                                                        <tr style="height: 5px">
                                                                            <td>
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td style="padding-left: 0px">
                                                                                <asp:Button ID="btnSaveAvailable" runat="server" CssClass="input1" Text="Save" OnClick="btnSaveAvailable_Click" />
                                                                                <asp:Button ID="btnCancelAvailable" runat="server" CssClass="input1" Text="Cancel" OnClick="btnCancelAvailable_Click" />
                                                                            </td>
                                                                        </tr>
                                                                    </table>
                                                                </ContentTemplate>
                                                            </cc1:TabPanel>
                                                            <cc1:TabPanel ID="TabPanel2" runat="server">
                                                                <ContentTemplate>
                                                                    <table width="100%">
                                                                        <tr style="height: 40px">
                                                                            <td>
                                                                                <asp:Label ID="lblMsg2" runat="server" ForeColor="#006699"></asp:Label>
                                                                                <asp:Label ID="lblErrMsg2" runat="server" ForeColor="Red"></asp:Label>
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td style="padding-left: 0px">
                                                                                <asp:GridView ID="GridView3" runat="server">
                                                                                    <Columns>
                                                                                        <asp:TemplateField>
                                                                                            <HeaderTemplate>
                                                                                                <asp:CheckBox ID="chkAll" runat="server" AutoPostBack="true" OnCheckedChanged="chkAll2_CheckedChanged" />
                                                                                            </HeaderTemplate>
