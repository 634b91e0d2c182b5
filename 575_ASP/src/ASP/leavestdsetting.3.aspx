<%@ Page Title="" Language="C#" MaintainScrollPositionOnPostback="true" MasterPageFile="~/main.Master"
    AutoEventWireup="true" EnableEventValidation="false" CodeFile="leavestdsettings.aspx.cs" Inherits="LeaveStdSetting" %>

<asp:content id="Content2" contentplaceholderid="ContentPlaceHolder1" runat="Server">
    <asp:updatepanel id="UpdatePanel1" runat="server">
    <ContentTemplate>
      
            <div class="container">
      
        <div class="card card-default mt-2">
            <div class="card-header">
                <h3 class="card-title">
                    <asp:Label ID="lblTitle" runat="server" Font-Bold="True" Text="Leave Standard Setting"></asp:Label>
                </h3>
            </div>

            <div class="card card-default card-outline card-outline-tabs mt-2">
     
                <ul class="nav nav-tabs">

                    <li>
                         <a href="#PL" data-toggle="tab">PL</a>
                      
                    </li>
                    <li>
                         <a href="#CL" data-toggle="tab">CL</a>
                       
                    </li>
                    <li> 
                        <a href="#SL" data-toggle="tab">SL</a>
                       
                    </li>
                    <li>
                        <a href="#OL" data-toggle="tab">OL</a>
                       
                    </li>
                    <li>
                        <a href="#CO" data-toggle="tab">CO</a>
                       
                    </li>
                    <li>
                        <a href="#COPlus" data-toggle="tab">CO Plus</a>
                        
                    </li>
                    <li>
                        <a href="#OD" data-toggle="tab">OD</a>
                        
                    </li>
                    <li>
                        <a href="#LWP" data-toggle="tab">LWP</a>
                        
                    </li>
                </ul>
                <div class="tab-content">


                    <div class="tab-pane fade"  id="PL">

                    <asp:Label ID="Label94" runat="server" Font-Bold="True" Text="PL"></asp:Label>
                    <div class="row mt-2">
                     <label class="col-sm-4 col-form-label"> From Past Days:</label>
                    <div class="col-sm-8">
                            <asp:TextBox ID="txtFromPLPastDays" CssClass="form-control" Height="30px" runat="server" Text="" >
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator76" runat="server" ControlToValidate="txtFromPLPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtFromPLPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                     </div>
                    </div>
                     <div class="row mt-2">
                                
                         <label class="col-sm-4 col-form-label"> To Past Days :</label>
                        <div class="col-sm-8">
                            <asp:TextBox ID="txtToPLPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator149" runat="server" ControlToValidate="txtToPLPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator73" runat="server" ControlToValidate="txtToPLPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                    
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label"> Future Days :</label>
                        <div class="col-sm-8">
                            <asp:TextBox ID="txtPLFutureDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator86" runat="server" ControlToValidate="txtPLFutureDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator11" runat="server" ControlToValidate="txtPLFutureDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                       
                    </div>
                     </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Negative Balance :</label>
                         <div class="col-sm-8">
                            <asp:TextBox ID="txtPLNegBal" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator96" runat="server" ControlToValidate="txtPLNegBal" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator21" runat="server" ControlToValidate="txtPLNegBal" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Continue Allow Days :</label>
                       <div class="col-sm-8">
                            <asp:TextBox ID="txtPLContAllow" CssClass="form-control" Height="30px" runat="server" Text="" >
                            </asp:TextBox>
                      
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Continue Days :</label>
                       <div class="col-sm-4">
                            <asp:CheckBox ID="chkIsPLContAllow" runat="server" Checked="True" Text=" " />
                            <asp:CompareValidator ID="CompareValidator126" runat="server" ControlToValidate="txtPLContAllow" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator51" runat="server" ControlToValidate="txtPLContAllow" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight :</label>
                        <div class="col-sm-8">
                            <asp:TextBox ID="txtPLWtg" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator106" runat="server" ControlToValidate="txtPLWtg" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator31" runat="server" ControlToValidate="txtPLWtg" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight for Day :</label>
                         <div class="col-sm-8">
                            <asp:TextBox ID="txtPLWtgforDay" CssClass="form-control" Height="30px" runat="server" Text="" >
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator116" runat="server" ControlToValidate="txtPLWtgforDay" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator41" runat="server" ControlToValidate="txtPLWtgforDay" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        
                        </div>
                    </div>

                    <div class="row mt-2">
                        <a id="btnResumePL" runat="server" class="btnPL" title="Resume Leave Process" onclick="javascript:Save_OnClientClickPL(); return false;"
                                    causesvalidation="false" visible="false">
                                    <i class="fa-solid fa-file-import"></i><span>&nbsp; Resume
                                    </span></a>
                    </div>
                    <div  id="pnlAdditionalLeavePL"  runat="server">
                        <div class="row mt-2">
                            <label class="col-sm-4 col-form-label">Additional Days from :</label>
                             <div class="col-sm-8">
                                <input type="date" id="txtFromAdditionalDatePL"  class="form-control" style="height: 30px; text-transform:capitalize" runat="server" value="" />
                            
                            </div>
                        </div>
                       <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days to :</label>
                         <div class="col-sm-8">
                            <input type="date" id="txtToAdditionalDatePL" runat="server" class="form-control" style="height: 30px; text-transform:capitalize"  value="" />
                        
                        </div>
                    </div>
                         <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days:</label>
                           <div class="col-sm-8">
                            <asp:TextBox ID="txtPLAdditionalNumberofDays" CssClass="form-control" runat="server" min="1" Text="0">
                            </asp:TextBox>
                            
                        </div>
                    </div>
                        <div class="row mt-2">
                        <label class="col-sm-4 col-form-label" style="color: #084691">Are additional days included in Leave Balance</label>
                        <div class="col-sm-4">
                            <asp:CheckBox ID="chkPLADDLIncludeLeaveBalYN" CssClass="bootCheckBox medium redCheckBox" runat="server" Text=" " />
                           
                        </div>
                    </div>

                     <div class="row mt-2">
                          <a id="btnSavePLAddlDate" runat="server" class="btnPL_Additional" title="Add Leave Process" onclick="javascript:Save_AdditionalLeaveDatePL(); return false;" causesvalidation="false">
                               <i class="fa-solid fa-file-import"></i><span>&nbsp; Save</span></a>
                    </div>
                        </div>

                        
                         </div>

                    <div class="tab-pane fade" id="CL">
                        <asp:Label ID="Label95" runat="server" Font-Bold="True" Text="CL"></asp:Label>
                        <div class="row mt-2">
                        <label class="col-sm-4 col-form-label"> From Past Days :</label>
                       <div class="col-sm-8">
                            <asp:TextBox ID="txtFromCLPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator77" runat="server" ControlToValidate="txtFromCLPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtFromCLPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">To Past Days :</label>

                         <div class="col-sm-8">
                             <asp:TextBox ID="txtToCLPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator150" runat="server" ControlToValidate="txtToCLPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator74" runat="server" ControlToValidate="txtToCLPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Future Days :</label>
                         <div class="col-sm-8">
                             <asp:TextBox ID="txtCLFutureDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator87" runat="server" ControlToValidate="txtCLFutureDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator12" runat="server" ControlToValidate="txtCLFutureDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Negative Balance :</label>
                       
                         <div class="col-sm-8">
                            <asp:TextBox ID="txtCLNegBal" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator97" runat="server" ControlToValidate="txtCLNegBal" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator22" runat="server" ControlToValidate="txtCLNegBal" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Continue Allow Days :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtCLContAllow" CssClass="form-control" Height="30px" runat="server" Text="" >
                            </asp:TextBox>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Continue Leave :</label>
                    <div class="col-sm-4">
                        <asp:CheckBox ID="chkIsCLContAllow" runat="server" Checked="True" Text=" " />
                        <asp:CompareValidator ID="CompareValidator127" runat="server" ControlToValidate="txtCLContAllow" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                        <asp:RequiredFieldValidator ID="RequiredFieldValidator52" runat="server" ControlToValidate="txtCLContAllow" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        
                    </div>
                </div>
                    <div class="row mt-2">
                    <label class="col-sm-4 col-form-label">Weight :</label>
                     <div class="col-sm-8">
                            <asp:TextBox ID="txtCLWtg" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator107" runat="server" ControlToValidate="txtCLWtg" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator32" runat="server" ControlToValidate="txtCLWtg" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                           
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight for Day :</label>
                    <div class="col-sm-8">
                             <asp:TextBox ID="txtCLWtgforDay" CssClass="form-control" Height="30px" runat="server" Text="" >
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator117" runat="server" ControlToValidate="txtCLWtgforDay" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator42" runat="server" ControlToValidate="txtCLWtgforDay" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>


                    <div class="row mt-2">
                     <a id="btnResumeCL" runat="server" class="btnCL" title="Resume Leave Process" onclick="javascript:Save_OnClientClickCL(); return false;"
                         causesvalidation="false" visible="false">
                        <i class="fa-solid fa-file-import"></i><span>&nbsp; Resume
                        </span></a>
                    </div>

                    <div  id="pnlAdditionalLeaveCL"  runat="server">
                   <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days from :</label>
                    <div class="col-sm-8">
                            <input type="date" id="txtFromAdditionalDateCL"  class="form-control" style="height: 30px; text-transform:capitalize" runat="server" value="" />
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                    <label class="col-sm-4 col-form-label">Additional Days to :</label>
                     <div class="col-sm-8">
                            <input type="date" id="txtToAdditionalDateCL" runat="server" class="form-control" style="height: 30px; text-transform:capitalize"  value="" />
                            
                        </div>
                    </div>

                     <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days:</label>
                       <div class="col-sm-8">
                            <asp:TextBox ID="txtCLAdditionalNumberofDays" CssClass="form-control" runat="server" min="1" Text="0">
                            </asp:TextBox>
                            
                        </div>
                    </div>
                <div class="row mt-2">
                    <label class="col-sm-4 col-form-label" style="color: #084691">Are additional days included in Leave Balance</label>
                    <div class="col-sm-4">
                        <asp:CheckBox ID="chkCLADDLIncludeLeaveBalYN" CssClass="bootCheckBox medium redCheckBox" runat="server" Text=" " />
                       
                    </div>
                </div>
                    
                        <div class="row mt-2">
                           <a id="btnSaveCLAddlDate" runat="server" class="btnCL_Additional" title="Add Leave Process" onclick="javascript:Save_AdditionalLeaveDateCL(); return false;" causesvalidation="false">
                             <i class="fa-solid fa-file-import"></i><span>&nbsp; Save</span></a>
                        </div>

                    </div>


                    </div>

                    <div class="tab-pane fade" id="SL">
                         <asp:Label ID="Label96" runat="server" Font-Bold="True" Text="SL"></asp:Label>
                         <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">From Past Days :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtFromSLPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator78" runat="server" ControlToValidate="txtFromSLPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtFromSLPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">To Past Days :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtToSLPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator151" runat="server" ControlToValidate="txtToSLPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator75" runat="server" ControlToValidate="txtToSLPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                           
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Future Days :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtSLFutureDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator88" runat="server" ControlToValidate="txtSLFutureDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator13" runat="server" ControlToValidate="txtSLFutureDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                           
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Negative Balance :</label>
                         <div class="col-sm-8">
                             <asp:TextBox ID="txtSLNegBal" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator98" runat="server" ControlToValidate="txtSLNegBal" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator23" runat="server" ControlToValidate="txtSLNegBal" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Continue Allow Days :</label>
                         <div class="col-sm-8">
                             <asp:TextBox ID="txtSLContAllow" CssClass="form-control" Height="30px" runat="server" Text="" >
                            </asp:TextBox>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Continue Leave :</label>
                        <div class="col-sm-4">
                             <asp:CheckBox ID="chkIsSLContAllow" runat="server" Checked="True" Text=" " />
                             <asp:CompareValidator ID="CompareValidator128" runat="server" ControlToValidate="txtSLContAllow" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                             <asp:RequiredFieldValidator ID="RequiredFieldValidator53" runat="server" ControlToValidate="txtSLContAllow" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight :</label>
                         <div class="col-sm-8">
                             <asp:TextBox ID="txtSLWtg" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator108" runat="server" ControlToValidate="txtSLWtg" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator33" runat="server" ControlToValidate="txtSLWtg" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight for Day :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtSLWtgforDay" CssClass="form-control" Height="30px" runat="server" Text="" >
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator118" runat="server" ControlToValidate="txtSLWtgforDay" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator43" runat="server" ControlToValidate="txtSLWtgforDay" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        
                        </div>
                    </div>

                    <div class="row mt-2">
                     <a id="btnResumeSL" runat="server" class="btnSL" title="Resume Leave Process" onclick="javascript:Save_OnClientClickSL(); return false;"
                         causesvalidation="false" visible="false">
                        <i class="fa-solid fa-file-import"></i><span>&nbsp; Resume
                        </span></a>
                    </div>
                    <div  id="pnlAdditionalLeaveSL"  runat="server">
                   <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days from :</label>
                    <div class="col-sm-8">
                            <input type="date" id="txtFromAdditionalDateSL"  class="form-control" style="height: 30px; text-transform:capitalize" runat="server" value="" />
                            
                        </div>
                    </div>
                            <div class="row mt-2">
                    <label class="col-sm-4 col-form-label">Additional Days to :</label>
                     <div class="col-sm-8">
                            <input type="date" id="txtToAdditionalDateSL" runat="server" class="form-control" style="height: 30px; text-transform:capitalize"  value="" />
                            
                        </div>
                    </div>
                         <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days:</label>
                       <div class="col-sm-8">
                            <asp:TextBox ID="txtSLAdditionalNumberofDays" CssClass="form-control" runat="server" min="1" Text="0">
                            </asp:TextBox>
                           
                        </div>
                    </div>
                   <div class="row mt-2">
                    <label class="col-sm-4 col-form-label" style="color: #084691">Are additional days included in Leave Balance</label>
                    <div class="col-sm-4">
                        <asp:CheckBox ID="chkSLADDLIncludeLeaveBalYN" CssClass="bootCheckBox medium redCheckBox" runat="server" Text=" " />
                       
                    </div>
                </div>
                         <div class="row mt-2">
                            <a id="btnSaveSLAddlDate" runat="server" class="btnSL_Additional" title="Add Leave Process" onclick="javascript:Save_AdditionalLeaveDateSL(); return false;" causesvalidation="false">
                             <i class="fa-solid fa-file-import"></i><span>&nbsp; Save</span></a>

                         </div>
                        </div>
                    </div>
                    <div class="tab-pane fade" id="OL">
                           <asp:Label ID="Label97" runat="server" Font-Bold="True" Text="OL"></asp:Label>
                           <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">From Past Days :</label>
                         <div class="col-sm-8">
                            <asp:TextBox ID="txtFromOLPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator79" runat="server" ControlToValidate="txtFromOLPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtFromOLPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                         
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">To Past Days :</label>
                         <div class="col-sm-8">
                             <asp:TextBox ID="txtToOLPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator152" runat="server" ControlToValidate="txtToOLPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator76" runat="server" ControlToValidate="txtToOLPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Future Days :</label>
                         <div class="col-sm-8">
                             <asp:TextBox ID="txtOLFutureDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator89" runat="server" ControlToValidate="txtOLFutureDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator14" runat="server" ControlToValidate="txtOLFutureDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Negative Balance :</label>
                         <div class="col-sm-8">
                             <asp:TextBox ID="txtOLNegBal" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator99" runat="server" ControlToValidate="txtOLNegBal" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator24" runat="server" ControlToValidate="txtOLNegBal" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Continue Allow Days :</label>
                        <div class="col-sm-8">
                            <asp:TextBox ID="txtOLContAllow" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                           
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Continue Leave :</label>
                         <div class="col-sm-4">
                            <asp:CheckBox ID="chkIsOLContAllow" runat="server" Checked="True" Text=" " />
                            <asp:CompareValidator ID="CompareValidator129" runat="server" ControlToValidate="txtOLContAllow" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator54" runat="server" ControlToValidate="txtOLContAllow" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight :</label>
                         <div class="col-sm-8">
                            <asp:TextBox ID="txtOLWtg" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator109" runat="server" ControlToValidate="txtOLWtg" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator34" runat="server" ControlToValidate="txtOLWtg" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight for Day :</label>
                         <div class="col-sm-8">
                            <asp:TextBox ID="txtOLWtgforDay" CssClass="form-control" Height="30px" runat="server" Text="" >
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator119" runat="server" ControlToValidate="txtOLWtgforDay" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator44" runat="server" ControlToValidate="txtOLWtgforDay" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        
                        </div>
                    </div>

                    <div class="row mt-2">
                        <a id="btnResumeOL" runat="server" class="btnOL" title="Resume Leave Process" onclick="javascript:Save_OnClientClickOL(); return false;"
                            causesvalidation="false" visible="false">
                            <i class="fa-solid fa-file-import"></i><span>&nbsp; Resume
                            </span></a>
                    </div>
                         <div  id="pnlAdditionalLeaveOL"  runat="server">
                   <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days from :</label>
                    <div class="col-sm-8">
                            <input type="date" id="txtFromAdditionalDateOL"  class="form-control" style="height: 30px; text-transform:capitalize" runat="server" value="" />
                            
                        </div>
                    </div>
                            <div class="row mt-2">
                    <label class="col-sm-4 col-form-label">Additional Days to :</label>
                     <div class="col-sm-8">
                            <input type="date" id="txtToAdditionalDateOL" runat="server" class="form-control" style="height: 30px; text-transform:capitalize"  value="" />
                            
                        </div>
                    </div>
                         <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days:</label>
                       <div class="col-sm-8">
                            <asp:TextBox ID="txtOLAdditionalNumberofDays" CssClass="form-control" runat="server" min="1" Text="0">
                            </asp:TextBox>
                            
                        </div>
                    </div>
                   <div class="row mt-2">
                    <label class="col-sm-4 col-form-label" style="color: #084691">Are additional days included in Leave Balance</label>
                    <div class="col-sm-4">
                        <asp:CheckBox ID="chkOLADDLIncludeLeaveBalYN" CssClass="bootCheckBox medium redCheckBox" runat="server" Text=" " />
                       
                    </div>
                </div>
                         <div class="row mt-2">
                            <a id="btnSaveOLAddlDate" runat="server" class="btnOL_Additional" title="Add Leave Process" onclick="javascript:Save_AdditionalLeaveDateOL(); return false;" causesvalidation="false">
                            <i class="fa-solid fa-file-import"></i><span>&nbsp; Save</span></a>
                         </div>
                        </div>
                    </div>
                    <div class="tab-pane fade" id="CO">
                         <asp:Label ID="Label98" runat="server" Font-Bold="True" Text="CO"></asp:Label>
                         <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">From Past Days :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtFromCOPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator80" runat="server" ControlToValidate="txtFromCOPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="txtFromCOPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                           
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">To Past Days :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtToCOPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator153" runat="server" ControlToValidate="txtToCOPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator77" runat="server" ControlToValidate="txtToCOPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                          
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Future Days :</label>
                         <div class="col-sm-8">
                             <asp:TextBox ID="txtCOFutureDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator90" runat="server" ControlToValidate="txtCOFutureDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator15" runat="server" ControlToValidate="txtCOFutureDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Negative Balance :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtCONegBal" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator100" runat="server" ControlToValidate="txtCONegBal" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator25" runat="server" ControlToValidate="txtCONegBal" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                           
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Continue Allow Days :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtCOContAllow" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Continue Leave :</label>
                         <div class="col-sm-4">
                            <asp:CheckBox ID="chkIsCOContAllow" runat="server" Checked="True" Text=" " />
                            <asp:CompareValidator ID="CompareValidator130" runat="server" ControlToValidate="txtCOContAllow" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator55" runat="server" ControlToValidate="txtCOContAllow" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight :</label>
                       <div class="col-sm-8">
                             <asp:TextBox ID="txtCOWtg" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator110" runat="server" ControlToValidate="txtCOWtg" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator35" runat="server" ControlToValidate="txtCOWtg" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                           
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight for Day :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtCOWtgforDay" CssClass="form-control" Height="30px" runat="server" Text="" >
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator120" runat="server" ControlToValidate="txtCOWtgforDay" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator45" runat="server" ControlToValidate="txtCOWtgforDay" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>


                     <div class="row mt-2">
                        <a id="btnResumeCO" runat="server" class="btnCO" title="Resume Leave Process" onclick="javascript:Save_OnClientClickCO(); return false;"
                            causesvalidation="false" visible="false">
                        <i class="fa-solid fa-file-import"></i><span>&nbsp; Resume
                        </span></a>
                    </div>

                        <div  id="pnlAdditionalLeaveCO"  runat="server">
                   <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days from :</label>
                    <div class="col-sm-8">
                            <input type="date" id="txtFromAdditionalDateCO"  class="form-control" style="height: 30px; text-transform:capitalize" runat="server" value="" />
                            
                        </div>
                    </div>
                            <div class="row mt-2">
                    <label class="col-sm-4 col-form-label">Additional Days to :</label>
                     <div class="col-sm-8">
                            <input type="date" id="txtToAdditionalDateCO" runat="server" class="form-control" style="height: 30px; text-transform:capitalize"  value="" />
                            
                        </div>
                    </div>
                         <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days:</label>
                       <div class="col-sm-8">
                            <asp:TextBox ID="txtCOAdditionalNumberofDays" CssClass="form-control" runat="server" min="1" Text="0">
                            </asp:TextBox>
                           
                        </div>
                    </div>
                   <div class="row mt-2">
                    <label class="col-sm-4 col-form-label" style="color: #084691">Are additional days included in Leave Balance</label>
                    <div class="col-sm-4">
                        <asp:CheckBox ID="chkCOADDLIncludeLeaveBalYN" CssClass="bootCheckBox medium redCheckBox" runat="server" Text=" " />
                       
                    </div>
                </div>
                        <div class="row mt-2">
                           <a id="btnSaveCOAddlDate" runat="server" class="btnCO_Additional" title="Add Leave Process" onclick="javascript:Save_AdditionalLeaveDateCO(); return false;" causesvalidation="false">
                            <i class="fa-solid fa-file-import"></i><span>&nbsp; Save</span></a>

                        </div>
                        </div>

                    </div>
                    <div class="tab-pane fade" id="COPlus">
                     <asp:Label ID="Label54" runat="server" Font-Bold="True" Text="CO Plus"></asp:Label>
                     <div class="row mt-2">
                       <label class="col-sm-4 col-form-label">From Past Days :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtFromCOPlusPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator136" runat="server" ControlToValidate="txtFromCOPlusPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator61" runat="server" ControlToValidate="txtFromCOPlusPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">To Past Days :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtToCOPlusPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator154" runat="server" ControlToValidate="txtToCOPlusPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator78" runat="server" ControlToValidate="txtToCOPlusPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                           
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Future Days :</label>
                         <div class="col-sm-8">
                             <asp:TextBox ID="txtCOPlusFutureDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator137" runat="server" ControlToValidate="txtCOPlusFutureDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator62" runat="server" ControlToValidate="txtCOPlusFutureDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Negative Balance :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtCOPlusNegBal" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator138" runat="server" ControlToValidate="txtCOPlusNegBal" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator63" runat="server" ControlToValidate="txtCOPlusNegBal" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Continue Allow Days :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtCOPlusContAllow" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                           
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Continue Leave :</label>
                         <div class="col-sm-4">
                            <asp:CheckBox ID="chkIsCOPlusContAllow" runat="server" Checked="True" Text=" " />
                            <asp:CompareValidator ID="CompareValidator139" runat="server" ControlToValidate="txtCOPlusContAllow" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator64" runat="server" ControlToValidate="txtCOPlusContAllow" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        
                        </div>
                    </div>
                     <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtCOPlusWtg" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator140" runat="server" ControlToValidate="txtCOPlusWtg" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator65" runat="server" ControlToValidate="txtCOPlusWtg" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight for Day :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtCOPlusWtgforDay" CssClass="form-control" Height="30px" runat="server" Text="" >
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator141" runat="server" ControlToValidate="txtCOPlusWtgforDay" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator66" runat="server" ControlToValidate="txtCOPlusWtgforDay" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>


                     <div class="row mt-2">
                        <a id="btnResumeCOPlus" runat="server" class="btnCO_Plus" title="Resume Leave Process" onclick="javascript:Save_OnClientClickCOPlus(); return false;"
                            causesvalidation="false" visible="false">
                        <i class="fa-solid fa-file-import"></i><span>&nbsp; Resume
                        </span></a>
                    </div>

                    <div  id="pnlAdditionalLeaveCOPlus"  runat="server">
                   <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days from :</label>
                    <div class="col-sm-8">
                            <input type="date" id="txtFromAdditionalDateCOPlus"  class="form-control" style="height: 30px; text-transform:capitalize" runat="server" value="" />
                            
                        </div>
                    </div>
                            <div class="row mt-2">
                    <label class="col-sm-4 col-form-label">Additional Days to :</label>
                     <div class="col-sm-8">
                            <input type="date" id="txtToAdditionalDateCOPlus" runat="server" class="form-control" style="height: 30px; text-transform:capitalize"  value="" />
                            
                        </div>
                    </div>
                         <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days:</label>
                       <div class="col-sm-8">
                            <asp:TextBox ID="txtCOPlusAdditionalNumberofDays" CssClass="form-control" runat="server" min="1" Text="0">
                            </asp:TextBox>
                           
                        </div>
                    </div>
                   <div class="row mt-2">
                    <label class="col-sm-4 col-form-label" style="color: #084691">Are additional days included in Leave Balance</label>
                    <div class="col-sm-4">
                        <asp:CheckBox ID="chkCOPlusADDLIncludeLeaveBalYN" CssClass="bootCheckBox medium redCheckBox" runat="server" Text=" " />
                       
                    </div>
                </div>
                         <div class="row mt-2">
                           <a id="btnSaveCOPlusAddlDate" runat="server" class="btnCO_Plus_Additional" title="Add Leave Process" onclick="javascript:Save_AdditionalLeaveDateCOPlus(); return false;" causesvalidation="false">
                            <i class="fa-solid fa-file-import"></i><span>&nbsp; Save</span></a>

                        </div>
                        </div>

                    </div>
                    <div class="tab-pane fade" id="OD">
                       <asp:Label ID="Label55" runat="server" Font-Bold="True" Text="OD"></asp:Label>
                       <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">From Past Days :</label>
                            <div class="col-sm-8">
                             <asp:TextBox ID="txtFromODPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator142" runat="server" ControlToValidate="txtFromODPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator67" runat="server" ControlToValidate="txtFromODPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                           
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">To Past Days :</label>
                            <div class="col-sm-8">
                             <asp:TextBox ID="txtToODPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator155" runat="server" ControlToValidate="txtToODPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator79" runat="server" ControlToValidate="txtToODPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                           
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Future Days :</label>
                            <div class="col-sm-8">
                             <asp:TextBox ID="txtODFutureDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator143" runat="server" ControlToValidate="txtODFutureDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator68" runat="server" ControlToValidate="txtODFutureDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                           
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Negative Balance :</label>
                            <div class="col-sm-8">
                             <asp:TextBox ID="txtODNegBal" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator144" runat="server" ControlToValidate="txtODNegBal" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator69" runat="server" ControlToValidate="txtODNegBal" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                           
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Continue Allow Days :</label>
                    <div class="col-sm-8">
                             <asp:TextBox ID="txtODContAllow" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Continue Leave :</label>
                        <div class="col-sm-4">
                            <asp:CheckBox ID="chkIsODContAllow" runat="server" Checked="True" Text=" " />
                            <asp:CompareValidator ID="CompareValidator145" runat="server" ControlToValidate="txtODContAllow" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator70" runat="server" ControlToValidate="txtODContAllow" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        
                        </div>
                    </div>
                     <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight :</label>
                            <div class="col-sm-8">
                             <asp:TextBox ID="txtODWtg" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator146" runat="server" ControlToValidate="txtODWtg" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator71" runat="server" ControlToValidate="txtODWtg" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight for Day :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtODWtgforDay" CssClass="form-control" Height="30px" runat="server" Text="" >
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator147" runat="server" ControlToValidate="txtODWtgforDay" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator72" runat="server" ControlToValidate="txtODWtgforDay" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                           
                        </div>
                    </div>

                     <div class="row mt-2">
                        <a id="btnResumeOD" runat="server" class="btnOD" title="Resume Leave Process" onclick="javascript:Save_OnClientClickOD(); return false;"
                            causesvalidation="false" visible="false">
                           <i class="fa-solid fa-file-import"></i><span>&nbsp; Resume
                    </span></a>
                    </div>

                      <div  id="pnlAdditionalLeaveOD"  runat="server">
                   <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days from :</label>
                    <div class="col-sm-8">
                            <input type="date" id="txtFromAdditionalDateOD"  class="form-control" style="height: 30px; text-transform:capitalize" runat="server" value="" />
                            
                        </div>
                    </div>
                            <div class="row mt-2">
                    <label class="col-sm-4 col-form-label">Additional Days to :</label>
                     <div class="col-sm-8">
                            <input type="date" id="txtToAdditionalDateOD" runat="server" class="form-control" style="height: 30px; text-transform:capitalize"  value="" />
                            
                        </div>
                    </div>
                         <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days:</label>
                       <div class="col-sm-8">
                            <asp:TextBox ID="txtODAdditionalNumberofDays" CssClass="form-control" runat="server" min="1" Text="0">
                            </asp:TextBox>
                            
                        </div>
                    </div>
                   <div class="row mt-2">
                    <label class="col-sm-4 col-form-label" style="color: #084691">Are additional days included in Leave Balance</label>
                    <div class="col-sm-4">
                        <asp:CheckBox ID="chkODADDLIncludeLeaveBalYN" CssClass="bootCheckBox medium redCheckBox" runat="server" Text=" " />
                       
                    </div>
                </div>
                         <div class="row mt-2">
                           <a id="btnSaveODAddlDate" runat="server" class="btnOD_Additional" title="Add Leave Process" onclick="javascript:Save_AdditionalLeaveDateOD(); return false;" causesvalidation="false">
                            <i class="fa-solid fa-file-import"></i><span>&nbsp; Save</span></a>
                         </div>
                        </div>
                    </div>
                    <div class="tab-pane fade" id="LWP">
                     <asp:Label ID="Label65" runat="server" Font-Bold="True" Text="LWP"></asp:Label>
                     <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">From Past Days :</label>
                      <div class="col-sm-8">
                             <asp:TextBox ID="txtFromLWPPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator177" runat="server" ControlToValidate="txtFromLWPPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator85" runat="server" ControlToValidate="txtFromLWPPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                          
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">To Past Days :</label>
                      <div class="col-sm-8">
                             <asp:TextBox ID="txtToLWPPastDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator178" runat="server" ControlToValidate="txtToLWPPastDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator86" runat="server" ControlToValidate="txtToLWPPastDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                          
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Future Days :</label>
                       <div class="col-sm-8">
                             <asp:TextBox ID="txtLWPFutureDays" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator179" runat="server" ControlToValidate="txtLWPFutureDays" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator87" runat="server" ControlToValidate="txtLWPFutureDays" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Negative Balance :</label>
                       <div class="col-sm-8">
                             <asp:TextBox ID="txtLWPNegBal" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator180" runat="server" ControlToValidate="txtLWPNegBal" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator88" runat="server" ControlToValidate="txtLWPNegBal" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                            
                        </div>
                    </div>
                     <div class="row mt-2">
                        <label class="col-sm-4 col-form-label"> Continue Allow Days :</label>
                      <div class="col-sm-8">
                             <asp:TextBox ID="txtLWPContAllow" CssClass="form-control" Height="30px" runat="server" Text="" >
                            </asp:TextBox>
                            
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Allow Continue Leave :</label>
                         <div class="col-sm-4">
                            <asp:CheckBox ID="chkIsLWPContAllow" runat="server" Checked="True" Text=" " />
                            <asp:CompareValidator ID="CompareValidator181" runat="server" ControlToValidate="txtLWPContAllow" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator89" runat="server" ControlToValidate="txtLWPContAllow" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight :</label>
                        <div class="col-sm-8">
                             <asp:TextBox ID="txtLWPWtg" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator182" runat="server" ControlToValidate="txtLWPWtg" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator90" runat="server" ControlToValidate="txtLWPWtg" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                        </div>
                    </div>
                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Weight for Day :</label>
                        <div class="col-sm-8">
                            <asp:TextBox ID="txtLWPWtgforDay" CssClass="form-control" Height="30px" runat="server" Text="">
                            </asp:TextBox>
                            <asp:CompareValidator ID="CompareValidator183" runat="server" ControlToValidate="txtLWPWtgforDay" Operator="DataTypeCheck" Type="Integer" Display="Dynamic" ForeColor="Red">*</asp:CompareValidator>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator91" runat="server" ControlToValidate="txtLWPWtgforDay" Display="Dynamic" ForeColor="Red">*</asp:RequiredFieldValidator>
                          
                        </div>
                    </div>

                    <asp:Panel ID="pnlAdditionalLeave" runat="server">

                      <div class="row mt-2">
                        <a id="btnResumeLWP" runat="server" class="btnLWP" title="Resume Leave Process" onclick="javascript:Save_OnClientClickLWP(); return false;"
                            causesvalidation="false" visible="false">
                        <i class="fa-solid fa-file-import"></i><span>&nbsp; Resume
                        </span></a>
                    </div>

                        <div  id="pnlAdditionalLeaveLWP"  runat="server">
                   <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days from :</label>
                    <div class="col-sm-8">
                            <input type="date" id="txtFromAdditionalDateLWP"  class="form-control" style="height: 30px; text-transform:capitalize;width:150px;display:inline" runat="server" value="" />
                            
                        </div>
                    </div>
                            <div class="row mt-2">
                    <label class="col-sm-4 col-form-label">Additional Days to :</label>
                     <div class="col-sm-8">
                            <input type="date" id="txtToAdditionalDateLWP" runat="server" class="form-control" style="height: 30px; text-transform:capitalize;width:150px;display:inline"  value="" />
                            
                        </div>
                    </div>
                         <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Additional Days:</label>
                       <div class="col-sm-8">
                            <asp:TextBox ID="txtLWPAdditionalNumberofDays" CssClass="form-control" runat="server" min="1" Text="0">
                            </asp:TextBox>
                            
                        </div>
                    </div>
                   <div class="row mt-2">
                    <label class="col-sm-4 col-form-label" style="color: #084691">Are additional days included in Leave Balance</label>
                    <div class="col-sm-4">
                        <asp:CheckBox ID="chkLWPADDLIncludeLeaveBalYN" CssClass="bootCheckBox medium redCheckBox" runat="server" Text=" " />
                       
                    </div>
                </div>
                      <div class="row mt-2">
                           <a id="btnSaveLWPAddlDate" runat="server" class="btnLWP_Additional" title="Add Leave Process" onclick="javascript:Save_AdditionalLeaveDateLWP(); return false;" causesvalidation="false">
                            <i class="fa-solid fa-file-import"></i><span>&nbsp; Save</span></a>
                         
                        </div>
                        </div>

                    </asp:Panel>

                    <div class="row mt-2">
                        <label class="col-sm-4 col-form-label">Ignore LWP and Continue Absent</label>
                        <div class="col-sm-4">
                             <asp:CheckBox ID="chkIgnoreLWPContinueAbsent" runat="server" Checked="True" Text=" " />
                       
                        </div>
                    </div>
                    </div>
                    </div>
                </div>
            </div>
           
        </div>
            </div>
        <asp:HiddenField ID="hidViewNew" runat="server" />
        <asp:HiddenField ID="hidSaveMode" runat="server" />
        <asp:HiddenField ID="hidPageMode" runat="server" />
        <asp:HiddenField ID="hidLstId" runat="server" />
        <asp:HiddenField ID="hidGdtId" runat="server" />

        <asp:HiddenField ID="hidEmpOnProb" runat="server" />
        <asp:HiddenField ID="hidPostOnProb" runat="server" />
        <asp:HiddenField ID="hidResultOnProb" runat="server" />
        <asp:HiddenField ID="hidPrdOnProb" runat="server" />

        <asp:HiddenField ID="hidPL_Additional_YN" runat="server" />
        <asp:HiddenField ID="hidCL_Additional_YN" runat="server" />
        <asp:HiddenField ID="hidSL_Additional_YN" runat="server" />
        <asp:HiddenField ID="hidOL_Additional_YN" runat="server" />
        <asp:HiddenField ID="hidCO_Additional_YN" runat="server" />
        <asp:HiddenField ID="hidCOPlus_Additional_YN" runat="server" />
        <asp:HiddenField ID="hidOD_Additional_YN" runat="server" />
        <asp:HiddenField ID="hidLWP_Additional_YN" runat="server" />

        <asp:HiddenField ID="hidOTSelectedIds" runat="server" EnableViewState="true" />

        <input type="hidden" id="hidScrType" runat="server" />



    </ContentTemplate>
    <Triggers>
        <asp:PostBackTrigger ControlID="txtSelectedIds" />
            
        </Triggers>
</asp:updatepanel>
    <div runat="server" id="DataPopup" visible="true" >
    
    
    </div>

    <div class="col-md-12 mt-2" style="text-align: right;">
    <asp:Button ID="btnSave" runat="server" Text="Save" ToolTip="Save" class="btn btn-primary" OnClientClick="return Data_on_Prefer();"
        OnClick="Save_Data" />
    <asp:Button ID="btnAuthorize" runat="server" class="btn btn-primary" Text="Authorize" Visible="false" OnClientClick="return funGetDetails();" />
</div>

    <asp:HiddenField ID="RBPresent" runat="server" />
    <asp:HiddenField ID="RBOptPresent" runat="server" />
 
            </div>
    

</asp:content>
