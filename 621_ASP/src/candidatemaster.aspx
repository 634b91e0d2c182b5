<asp:Content ID="Content5" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
                        <asp:UpdatePanel ID="UpdatePanel6" runat="server" UpdateMode="Conditional">
                            <ContentTemplate>
                            <div class='form-line'>
                                </div>
                            </div>

                            <div class='row'>
                                <div class='col-md-12'>
                                    <asp:Label ID="lblCDispCTC" runat="server"  Text="CTC Amount" for="exampleInputEmail1"></asp:Label>
                                    <asp:TextBox ID="txtCCTCAmt" runat="server" CssClass="form-control" MaxLength="50" ReadOnly="false"></asp:TextBox>
                                </div>
                            </div>
                            <div class='row'>
                                <div class='col-md-12'>
                                    <asp:Label ID="lblCTotExp" runat="server" Text="Total Experience" for="exampleInputEmail1"></asp:Label>
                                </div>
                            </div>
                            <div class='row'>

                                <div class='col-md-6'>
                                    <asp:Label ID="lblCYears" runat="server"  Text="Years" for="exampleInputEmail1"></asp:Label>
                                    <asp:TextBox ID="txtCYears" runat="server" CssClass="form-control" 
                                            MaxLength="2" onkeypress="return CheckNumber();"></asp:TextBox>
                                </div>
                                <div class='col-md-6'>
                                    <asp:Label ID="lblCMonths" runat="server"  Text="Months" for="exampleInputEmail1"></asp:Label>
                                    <asp:TextBox ID="txtCMonths" runat="server" CssClass="form-control" 
                                            MaxLength="2" onkeypress="return CheckNumber();"></asp:TextBox>
                                </div>

                            </div>
                            <div class='row'>
                                <div class='col-md-12'>
                                    <asp:Label ID="lblCRemark" runat="server" Text="Remark" for="exampleInputEmail1"></asp:Label>
                                    <asp:TextBox ID="txtCRemark" runat="server" CssClass="form-control" MaxLength="255" ReadOnly="false"></asp:TextBox>
                                </div>
                            </div>
                            </ContentTemplate>
                        </asp:UpdatePanel>
                    <hr style="margin-bottom: auto;"  />
                    <div class='row'>
                        <div class='col-md-12'>
                            <asp:Label ID="Label5" runat="server" Text="2." ForeColor="Blue" for="exampleInputEmail1"></asp:Label>
                        </div>
                    </div>
                   <div class='row'>
                                <div class='col-md-6'>
                                    <asp:Label ID="lblSOrgName" runat="server"  Text="Organization" for="exampleInputEmail1"></asp:Label>
                                    <asp:TextBox ID="txtSOrgName" runat="server" CssClass="form-control" MaxLength="100" ReadOnly="false"></asp:TextBox>
                                </div>
                                <div class='col-md-6'>
                                    <asp:Label ID="lblSDesignation" runat="server"  Text="Designation" for="exampleInputEmail1"></asp:Label>
                                    <asp:TextBox ID="txtSDesigName" runat="server" CssClass="form-control" MaxLength="100" ReadOnly="false"></asp:TextBox>
                                </div>
                            </div>
                            <div class='row'>
                                <div class="col-md-5">
                                    <asp:Label  runat="server" for="exampleInputEmail1"
                                        Text="From Date"></asp:Label>
                                    <asp:TextBox ID="txtSFromDate" runat="server"  onchange ="OnDateTextSecondChanged()"
                                                CssClass="form-control"></asp:TextBox>
                                </div>
                                <div class="col-md-1">
                                    <i id="imgSFromDate" runat="server" class="fas fa-calendar-alt fa-2x"></i>
                                <ajaxToolkit:CalendarExtender ID="CalendarExtender4" 
                                        PopupButtonID="imgSFromDate" Format="dd-MMM-yyyy" runat="server" Enabled="True" 
                                        TargetControlID="txtSFromDate"></ajaxToolkit:CalendarExtender>
                                </div>
                                <div class="col-md-5">
                                    <asp:Label  runat="server" for="exampleInputEmail1"
                                        Text="To Date"></asp:Label>
                                    <asp:TextBox ID="txtSToDate" runat="server" onchange ="OnDateTextSecondChanged()"
                                        CssClass="form-control"></asp:TextBox>
                                </div>
                                <div class="col-md-1">
                                    <i id="imgSToDate" runat="server" class="fas fa-calendar-alt fa-2x"></i>
                                <ajaxToolkit:CalendarExtender ID="CalendarExtender5" 
                                        PopupButtonID="imgSToDate" Format="dd-MMM-yyyy" runat="server" Enabled="True" 
                                        TargetControlID="txtSToDate"></ajaxToolkit:CalendarExtender>
                                </div>

                            </div>
                            <div class='row'>
                                <div class='col-md-12'>
                                    <asp:Label ID="lblSDispCTC" runat="server"  Text="CTC Amount" for="exampleInputEmail1"></asp:Label>
                                    <asp:TextBox ID="txtSCTCAmt" runat="server" CssClass="form-control" MaxLength="50" ReadOnly="false"></asp:TextBox>
                                </div>
                            </div>
                            <div class='row'>
                                <div class='col-md-12'>
                                    <asp:Label ID="lblSTotExp" runat="server" Text="Total Experience" for="exampleInputEmail1"></asp:Label>
                                </div>
                            </div>
</asp:Content>
