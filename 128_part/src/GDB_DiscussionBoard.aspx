<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="false"
    CodeFile="GDB_DiscussionBoard.aspx.cs" Inherits="GDB_DiscussionBoard" Title="Spine Records Management- Discussion Board"
    Theme="Default" StylesheetTheme="Default" EnableTheming="true" EnableEventValidation="false" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit.HTMLEditor" TagPrefix="cc2" %>

<asp:Content ID="Content2" ContentPlaceHolderID="Body" Runat="Server">
 <asp:ScriptManager ID="ScriptManager1" runat="server">
                        </asp:ScriptManager>
             <table width="100%" border='0' cellpadding="3" cellspacing='0' class="MainTable">
            <tr>
                <td>
                    <table  cellspacing='0' border="0" cellpadding='3' style="width:99%;margin:auto"   class="innerTable">
                        <tr>
                            <td colspan='2' align='center' style="height:20px;vertical-align:top">
                                <asp:Label ID="lblHeader" runat="server" CssClass="FormHdr"></asp:Label>
                                <br />
                                <asp:Label ID="lblMsg" runat="server" ForeColor="#006699" Font-Bold="True" Font-Underline="False"></asp:Label>
                                <asp:Label ID="lblErrMsg" runat="server" ForeColor="red" Font-Bold="True" Font-Underline="False"></asp:Label>

                                                         </td>
                        </tr>
                        
                        <tr>
                            <td colspan='2'>
                                <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
                               
                                <asp:View ID ="listView" runat ="server">
                                <table width="99%" border="0" cellspacing="0" cellpadding="3" style="margin:auto">
                                           <tr>
                                               <td style=" white-space: nowrap; width:20px" nowrap >
                                                &nbsp;&nbsp; <asp:Label ID="Label1" runat="server" Text="Topic Status : "></asp:Label>
                                                </td>
                                               <td style=" width:200px; white-space: nowrap"  >
                                               
                                                   &nbsp;
                                                   
                                                   <asp:DropDownList ID="drpTopicStatus" runat="server" onselectedindexchanged="drpTopicStatus_SelectedIndexChanged" 
                                                       AutoPostBack="True">
                                                   </asp:DropDownList>
                                               
                                               </td>
                                               <td align="right" width="100%">
                                                   &nbsp;
                                               </td>
                                           </tr>
                                           <tr>
                                               <td colspan="3">
                                                       <asp:Repeater ID="Repeater1" runat="server" DataSourceID="SqlDataSource1" 
                                                           onitemdatabound="Repeater1_ItemDataBound">
                                                           <ItemTemplate>
                                                           <asp:HiddenField ID="hdnRptrDTId" runat="server" Value='<%# Eval("DTId") %>' />
                                                               <div id="divDiscussTopic" runat="server" style="background-color:#cadcf4; border: 1px solid #671753;
                                                               padding-top: 1px;  padding-left: 4px; padding-right: 4px; padding-bottom: 1px; 
                                                                     margin-top: 3px;margin-left: 3px;margin-right:3px ">
                                                        
                                                               <table width="100%" border="0" cellspacing="2" cellpadding="0">
                                                                       <tr>
                                                                           <td align="right" width="2%" style="text-decoration: underline;" 
                                                                               valign="top">
                                                                               Topic :
                                                                           </td>
                                                                           <td align="left" style="font-weight: bold;color: #134542;text-indent:-1ex;
                                                                           padding-left: 1ex">
                                                                              <%#  Eval("DTTitle") %>
                                                                           </td>
                                                                       </tr>
                                                                       <tr>
                                                                           <td align="right"  valign="top" 
                                                                               style="text-decoration: underline;">
                                                                               Desc :
                                                                           </td>
                                                                           <td  align="left" style="font-weight: bold; color: #000511;text-indent:-1ex;padding-left: 1ex">
                                                                              <%# SpineCommon.GlobalFunctions.UnHtmlEncode(Eval("DTDesc"))%> 
                                                                           </td>
                                                                       </tr>
                                                                       <tr>
                                                                           <td align="left" colspan="2">
                                                                               <table width="100%" border="0" cellspacing="2" cellpadding="0">
                                                                                      <tr>
                                                                                          <td align="left" valign="bottom">
                                                                                             <asp:Image ID="imgTopicImage" ImageUrl='<%# Eval("Image") %>' 
                                                                                                   Height="120px" Width="120px"  ImageAlign="Top" runat="server"  
                                                                                                   BorderStyle="Inset" BorderWidth="1px"/>
                                                                                             <asp:Label ID="lblTopicStartDate" Font-Bold="true" Font-Underline="true" ForeColor="#671753" runat="server" Text='<%# Eval("StartDate") %>' Visible="false" ></asp:Label> 
                                                                                              <asp:Label ID="lblTopicCloseDate" Font-Bold="true" Font-Underline="true" ForeColor="#671753" runat="server" Text='<%# Eval("CloseDate") %>' Visible="false"></asp:Label>
                                                                                              <asp:Label ID="lblTopicStatus" Font-Bold="true" Font-Underline="true" ForeColor="#671753" runat="server" Text='<%# Eval("Status") %>' Visible="false"></asp:Label>
                                                                                          </td>
                                                                                          <td align="left" width="100%" valign="bottom">
                                                                                              <table width="100%" border="0" cellspacing="2" cellpadding="0">
                                                                                                  <tr>
                                                                                                     <td align="center" valign="bottom">
                                                                                                        <asp:Button ID="btnAddPost"  runat="server" Visible="true" 
                                                                                                              CssClass="FormButton" Text="Add Post" style="border: 1px ridge #D7E2EF;
                                                                                                 cursor: pointer; height:20px;width:100px"  />
                                                                                                     </td>
                                                                                                     <td align="right" valign="middle">
                                                                                                         <b>Posts :</b> <asp:Label ID="lblTotalPost" runat="server"></asp:Label>
                                                                                                     </td>
                                                                                                     <td align="right" valign="middle">
                                                                                                         <b>Replies :</b> <asp:Label ID="lblTotalReply" runat="server"></asp:Label>
                                                                                                     </td>       
                                                                                                  </tr>
                                                                                              </table>                                             
                                                                                          </td>
                                                                                      </tr>
                                                                               </table>
                                                                           </td>
                                                                       </tr>
                                                               </table>     
                                                              </div>
                                                               
                                                           </ItemTemplate>
                                                       </asp:Repeater>
                                                       <asp:Button ID="btnRptrViewPost" OnClick ="btnRptrViewPost_Click"  runat="server" style="display:none" />
                                                       <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                               </td>
                                           </tr>
                                </table>
                               </asp:View> 
                               
                               <asp:View ID ="postView" runat="server">
                                <table width="99%" border="0" cellspacing="0" cellpadding="3" style="margin:auto">
                                           <tr>
                                               <td align="left" width="48%" valign="bottom">
                                                   <asp:Button ID="btnback" runat="server" Text="Back" CssClass="FormButton" 
                                                        onclick="btnback_Click" />
                                               </td>
                                               <td width="50%">  </td>
                                           </tr>
                                           <tr>
                                               <td colspan="2">
                                                      <div id="divDiscussTopicDetails" runat="server" style="width:100%; background-color:#cadcf4; border: 1px solid #671753; 
                                                       padding-left: 1px; padding-right: 1px; padding-bottom: 1px; ">
                                                            <table width="100%" border="0" cellspacing="2" cellpadding="0">
                                                               <tr>
                                                                   <td align="left" colspan="2"  style="text-indent:-1ex;padding-left: 1ex; font-weight: bold; 
                                                                       font-style: italic; font-variant: small-caps; color: #671753; font-size: large">
                                                                         <asp:Label ID="lblTopicTitle" runat="server"></asp:Label>
                                                                   </td>
                                                               </tr>
                                                               <tr>
                                                                   <td  width="2%" align="left" 
                                                                       style="text-indent:-1ex;padding-left: 1ex; font-weight: bold;color: #777777;"
                                                                       valign="top">
                                                                              Description :
                                                                   </td>
                                                                   <td  align="left" colspan="2"
                                                                         style="width:100%; text-indent:-1ex;padding-left: 1ex;color: #777777;">
                                                                         <asp:Literal ID="lblTopicDesc" runat="server"></asp:Literal>
                                                                   </td>
                                                              </tr>
                                                              <tr>
                                                                  <td align="right" width="2%" style="text-indent:-1ex;padding-left: 1ex" valign="bottom">
                                                                        <asp:Image ID="imgTopic" Height="120px" Width="120px" runat="server"  
                                                                            ImageAlign="Top"  BorderStyle="Inset" BorderWidth='1px'/>
                                                                  </td>
                                                                  <td align="left" width="100%" valign="middle" style="text-indent:-1ex;padding-left: 1ex"> 
                                                                           &nbsp;&nbsp; <asp:Label ID="lblTopicStatus" runat="server" Font-Underline="true" 
                                                                             Font-Bold="true" ForeColor="#671753"></asp:Label >
                                                                             <asp:Label ID="lblTopicStartDate" runat="server" Font-Underline="true" 
                                                                             Font-Bold="true" ForeColor="Gray"></asp:Label>
                                                                              <asp:Label ID="lblTopicCloseDate" runat="server" Font-Underline="true" 
                                                                              Font-Bold="true" ForeColor="Gray"></asp:Label>
                                                                   </td>
                                                               </tr>
                                                               <tr>
                                                                   <td align="right" colspan="2" valign="middle">
                                                                         <asp:Label ID="Label2" runat="server" Font-Bold="True" Text="Posts :"></asp:Label>
                                                                         <asp:Label ID="lblTotalPost" runat="server"></asp:Label>
                                                                         &nbsp;&nbsp;
                                                                         <asp:Label ID="Label4" runat="server" Font-Bold="True" Text="Replies :"></asp:Label>
                                                                         <asp:Label ID="lblTotalReply" runat="server"></asp:Label>
                                                                   </td>
                                                               </tr>
                                                            </table>
                                                      </div>  
                                               </td>
                                           </tr>
                                           <tr>
                                               <td align="left" valign="bottom">
                                                     &nbsp;<asp:CheckBox ID="chkExpand_CollapseAll" Visible="false"  runat="server" Checked="true" 
                                                       BackColor="White" ForeColor="#336699" Text="Expand/Collapse" Font-Underline="True"/>
                                               </td>
                                               <td align="right" valign="bottom">
                                                     <asp:Button ID="btnAddPost" runat="server" CssClass="FormButton" Text="Add Post" 
                                                         onclick="btnAddPost_Click" />
                                               </td>
                                           </tr>
                                           <tr>
                                               <td align="left" valign="top" colspan="2">
                                                          <asp:Repeater ID="Repeater2" runat="server" 
                                                             onitemdatabound="Repeater2_ItemDataBound">
                                                             <ItemTemplate>
                                                             <a id="accordion_id" runat="server" class="section_toggle"  >
                                                               <div id="divAccordion" runat="server" class="section_container">
                                                               <div style="background-color:#cadcf4; border: 1px solid #671753; padding-top: 1px;  padding-left: 1px; padding-right: 1px; padding-bottom: 1px;
                                                                     margin-top: 3px;margin-left: 3px;margin-right:3px ">
                                                                  <table width="100%" border="0" cellspacing="2" cellpadding="0" >
                                                                     <tr>
                                                                        <td align="left" width="5%" valign="top">
                                                                            <asp:CheckBox ID ="chkSelectPost" runat="server" />
                                                                        </td>
                                                                        <td  align="left" width="95%">
                                                                            <table width="99%" border="0" align="left">
                                                                                <tr>
                                                                                    <td align="left"  
                                                                                         width="10%" valign="top">
                                                                                        <asp:Image ID="imgPostEmpPhoto" runat="server" ImageUrl='<%# Eval("EmpPhoto") %>' Height="120px" Width="120px"  ImageAlign="Top" BorderStyle="Inset" BorderWidth="1px"/>
                                                                                    </td>
                                                                                    <td align="left" width="90%" valign="top">
                                                                                           <div id="divParentPost" runat="server" class="post-container" style="background-color:#cadcf4; border: 1px solid #671753; padding-top: 3px;  padding-left: 2px; padding-right: 2px; padding-bottom: 1px;text-indent:-1ex;padding-left: 1ex; font-weight: bold; 
                                                                                                font-style: italic; font-variant: small-caps; color: #671753; font-size: large"
                                                                                                >
                                                                                               <table  width="100%" border="0" align="left" cellpadding="0" cellspacing="2">
                                                                                                   <tr>
                                                                                                       <td align="left" width="100%" 
                                                                                                            style="width:100%; float:left;white-space:nowrap">
                                                                                                         <table  width="100%" border="0" align="left" cellpadding="0" cellspacing="2">
                                                                                                             <tr>
                                                                                                                 <td valign="middle" align="left">
                                                                                                                    <asp:Label ID="lblEmpName" runat="server" Text='<%# Eval("EmpName") %>' 
                                                                                                                         ToolTip='<%#  Eval("EmpName") %>' 
                                                                                                                        style="text-decoration:underline;"  Font-Bold="True" ForeColor="#996600"></asp:Label>
                                                                                                                     <asp:Label ID="lblPostDate" runat="server" Text='<%# Eval("PostDate") %>' 
                                                                                                                         ToolTip='<%#  Eval("PostDate")%>' ForeColor="Gray" Font-Bold="True"></asp:Label>
                                                                                                                     &nbsp; Replies : <asp:Label ID="lblReplyCount" runat="server" ForeColor="Gray" Font-Bold="True"></asp:Label>
                                                                                                                 </td>
                                                                                                                 <td align="right" valign="middle" 
                                                                                                                     style="float:right; vertical-align:middle;width:40%;white-space:nowrap">
                                                                                                                        <asp:Button ID="btnReplyToPost" runat="server" Text="Reply" 
                                                                                                                         ValidationGroup='<%# Eval("DBId") %>' CssClass="FormButton" 
                                                                                                                             onclick="btnReplyToPost_Click"  />
                                                                                                                        <asp:Button ID="btnMarkAbuse" runat="server" Text="Mark Abusive" 
                                                                                                                         ValidationGroup='<%# Eval("DBId") %>' CssClass="FormButton" 
                                                                                                                             onclick="btnMarkAbuse_Click" />
                                                                                                                         <asp:Button ID="btnPostIsVisible" runat="server" OnClick="btnRestoreRemove_Click" 
                                                                                                                              Text='<%# Eval("IsVisible") %>' ValidationGroup='<%# Eval("DBId") %>' CssClass="FormButton" Visible="False" />
                                                                                                                         <asp:Button ID="btnIsAbused" runat="server" OnClick="btnRestoreAbuse_Click" 
                                                                                                                              Text='<%# Eval("IsAbused") %>' ValidationGroup='<%# Eval("DBId") %>' 
                                                                                                                             CssClass="FormButton" Visible="False" />
                                                                                                                        <asp:Button ID="btnRemove"  runat="server" Text="Remove" 
                                                                                                                         ValidationGroup='<%# Eval("DBId") %>' CssClass="FormButton" onclick="btnRemove_Click" />
                                                                                                                  </td>
                                                                                                               </tr>
                                                                                                             </table>
                                                                                                       </td>
                                                                                                   </tr>
                                                                                                   <tr>
                                                                                                       <td align="left" style="border:1px">
                                                                                                           <asp:HiddenField ID="hdnDBId_R" runat="server" Value='<%# Eval("DBId") %>' />
                                                                                                           <asp:Literal ID="lblPostSubject" runat="server" Text='<%# Eval("PostSub") %>'></asp:Literal>
                                                                                                       </td>
                                                                                                   </tr>
                                                                                                   <tr>
                                                                                                       <td align="left" width="100%" style="width:100%;float:left;white-space:nowrap">
                                                                                                           <asp:Literal ID="lblPostDesc" runat="server" Text='<%# Eval("PostDesc") %>'></asp:Literal>
                                                                                                       </td>
                                                                                                   </tr>
                                                                                               </table>
                                                                                               <asp:HiddenField ID="hdnEmp_Code" runat="server" Value='<%# Eval("Emp_Code") %>' />
                                                                                            </div>
                                                                                          <asp:Label ID="lblPostEmp_Code" runat="server" 
                                                                                            Text='<%# Eval("Emp_Code") %>' Visible="false"></asp:Label>

                                                                                        <div id="div_replydetails" runat="server" >
                                                                                            <asp:Repeater ID="RepeaterReply" runat="server" 
                                                                                                 onitemdatabound="RepeaterReply_ItemDataBound">
                                                                                                   <ItemTemplate>
                                                                                                      <div id="div_replyBody" runat="server" 
                                                                                                         style="background-color:#cadcf4; border: 1px solid #671753; padding-top: 2px;  padding-left: 2px; padding-right: 3px; padding-bottom: 0px; margin-top: 10px" >
                                                                                                           <table width="100%" border="0" cellspacing="3" cellpadding="0">
                                                                                                             <tr>
                                                                                                                <td align="left" width="5%" valign="bottom">
                                                                                                                   <asp:CheckBox ID="chkSelectReply" runat="server" />
                                                                                                               </td>
                                                                                                                <td align="left" width="12%" valign="top">
                                                                                                                      <asp:Image ID="imgReplyEmpPhoto" runat="server" 
                                                                                                                         ImageUrl='<%# Eval("EmpPhoto")%>' Height="120px" Width="120px"  ImageAlign="Top"
                                                                                                                         BorderStyle="Inset" BorderWidth="1px" style="margin-bottom:1px"/>
                                                                                                                 </td>
                                                                                                                <td align="left" width="83%" valign="top">
                                                                                                                     <div id="div_replyDetails" runat="server" style="background-color:#D1E7FF; border: 1px solid #671753; 
                                                                                                                      padding-left: 5px; padding-right: 2px; padding-bottom: 15px;
                                                                                                                      padding-top: 2px; font-style: italic; " >
                                                                                                                      <table width="100%" border="0" cellspacing="2" cellpadding="0">
                                                                                                                         <tr>
                                                                                                                            <td colspan="2" width="100%" style="float:left;width:100%;white-space:nowrap">
                                                                                                                                 <asp:Label ID="lblEmpName" runat="server" Text='<%# Eval("EmpName") %>' 
                                                                                                                                     ToolTip='<%#  Eval("EmpName") %>' 
                                                                                                                                     style="text-decoration:underline;float:left;" Font-Bold="True" 
                                                                                                                                     ForeColor="#996600"></asp:Label><asp:Label ID="lblPostDate" runat="server" 
                                                                                                                                     Text='<%# Eval("PostDate") %>' ToolTip='<%#  Eval("PostDate") %>' 
                                                                                                                                     Font-Bold="True" ForeColor="Gray"></asp:Label>
                                                                                                                            </td>
                                                                                                                        </tr>
                                                                                                                        <tr>
                                                                                                                            <td align="left" width="96%">
                                                                                                                                <asp:Literal ID="lblReplyDesc" runat="server" Text='<%# Eval("PostDesc") %>'></asp:Literal>
                                                                                                                            </td>
                                                                                                                            <td align="right" valign="bottom"  width="4%">
                                                                                                                                <asp:Button ID="btnMarkReplyAbuse" 
                                                                                                                                  runat="server" Text="Mark Abusive" CssClass="FormButton" 
                                                                                                                                  ValidationGroup='<%# Eval("DBId") %>' onclick="btnMarkAbuse_Click"  />
                                                                                                                            </td>
                                                                                                                            <td align="right" valign="bottom" width="4%">
                                                                                                                                <asp:Button ID="btnReplyIsVisible" runat="server" OnClick="btnRestoreRemove_Click" 
                                                                                                                                     Text='<%# Eval("IsVisible") %>' ValidationGroup='<%# Eval("DBId") %>' CssClass="FormButton" Visible="False" />
                                                                                                                            </td>
                                                                                                                            <td align="right" valign="bottom" width="4%">
                                                                                                                                <asp:Button ID="btnIsAbused" runat="server" OnClick="btnRestoreAbuse_Click" 
                                                                                                                                     Text='<%# Eval("IsAbused") %>' ValidationGroup='<%# Eval("DBId") %>' CssClass="FormButton" Visible="False"/>
                                                                                                                            </td>
                                                                                                                            <td align="right" valign="bottom" width="4%">
                                                                                                                                    <asp:Button ID="btnRemove" runat="server" Text="Remove" CssClass="FormButton" 
                                                                                                                                     ValidationGroup='<%# Eval("DBId") %>' onclick="btnRemove_Click"/>
                                                                                                                            </td>
                                                                                                                        </tr>
                                                                                                                        <tr>
                                                                                                                             <td  colspan="2" style="width:100%;float:left;white-space:nowrap">
                                                                                                                             <asp:HiddenField ID="hdnReplyDBId_R" runat="server" Value='<%# Eval("DBId") %>' />
                                                                                                                                       <asp:Label ID="lblReplyEmp_Code" runat="server" 
                                                                                                                                   Text='<%# Eval("Emp_Code") %>' Visible="false"></asp:Label>
                                                                                                                             </td>
                                                                                                                        </tr>
                                                                                                                      </table>
                                                                                                                   </div>
                                                                                                               </td>
                                                                                                            </tr>
                                                                                                         </table>
                                                                                                    </div>
                                                                                                   </ItemTemplate>
                                                                                               </asp:Repeater>
                                                                                           </div>  
                                                                                           <cc1:CollapsiblePanelExtender ID="CollapsiblePanelExtender1" runat="Server" 
                                                                                               TargetControlID ="div_replydetails" SkinID="HTMLEditorToolbar" 
                                                                                               Collapsed="true" AutoCollapse="false" AutoExpand="false" 
                                                                                               CollapsedText="Expand" ExpandedText="Collapse">
                                                                                           </cc1:CollapsiblePanelExtender>
                                                                                   </td>
                                                                                </tr>
                                                                            </table>
                                                                        </td>
                                                                    </tr>
                                                                  </table> 
                                                                  </div>
                                                              </div>
                                                              </a>
                                                             </ItemTemplate>
                                                         </asp:Repeater>
                                               </td>
                                           </tr>
                                </table>
                               </asp:View> 
                               
                               </asp:MultiView>   
                                  
                                   <asp:Button ID="hiddenTargetControlForModalPopup" runat="server" Style="display: none" />
                                                                <br />
                                                                <cc1:ModalPopupExtender ID="ModalPopupExtender1" runat="server" 
                                                                    TargetControlID="hiddenTargetControlForModalPopup" 
                                                                    PopupControlID="PanelModalPopUp" 
                                                                    BackgroundCssClass="modalBackground" 
                                                                    CancelControlID="btnCancelSubject" DropShadow="true" />
                                                                 <asp:Panel ID="PanelModalPopUp" Width="60%"  BackColor="White" runat="server" 
                                                                     style="display:none;top:100px;z-index:1000;" BorderColor="#671753" 
                                                                     BorderStyle="Solid" BorderWidth="1px">
<div >
    <table width="99%" cellpadding="15" cellspacing="15" align="center" 
        style="background-color:White; border: 1px solid #671753; padding-top: 3px;  padding-left: 3px; padding-right: 2px; padding-bottom: 3px" valign="middle">
        <tr>
            <td align="left" colspan="2" nowrap="nowrap">
                <asp:Label ID="lblPostReply" runat="server" ForeColor="#5E7DAA" Font-Bold="True" 
                    Font-Underline="True"></asp:Label>
                <asp:Label ID="lblErrMsgPost" runat="server" ForeColor="red" Font-Bold="True" 
                    Font-Underline="False"></asp:Label>
                <asp:HiddenField ID="hdnDTId" runat="server" />
                <asp:HiddenField ID="hdnDBId" runat="server" />
                <asp:HiddenField ID="hdnHeadDBId" runat="server" />
                <asp:HiddenField ID="hdnTopicStatus" runat="server" />
                <asp:HiddenField ID="hdnCallFrom" runat="server" />
            </td>
        </tr>
        <tr>
            <td align="right" style="white-space: nowrap;">
                <b>Date :</b>
            </td>
            <td align="right" style="white-space: nowrap; width: 100%" >
                <asp:Label ID="lblPostDt" runat="server" Font-Bold="True" ForeColor="#5E7DAA"></asp:Label>
                <asp:Label ID="lblPostDate" runat="server" Font-Bold="True" ForeColor="#5E7DAA"></asp:Label> 
            </td>
       </tr>
       <tr>
           <td align="right" style="white-space: nowrap">
                    <b>
                        <asp:Label ID="lblPostSubject" runat="server" >Subject :</asp:Label>
                    </b>
                </td>
                <td align="right" width="100%" style="white-space:nowrap">
                    <asp:TextBox ID="txtPostSubject" runat="server" Height="18px" MaxLength="50" 
                        Width="844px" Text=""></asp:TextBox>
                </td>
       </tr>
       <tr>
            <td align="right" style="white-space: nowrap;">
                    <b>
                        <asp:Label ID="lblDesc" runat="server">Description :</asp:Label>
                    </b>      
                </td>
                <td style="width: 100%; white-space: nowrap;">      
                    <cc2:Editor ID="txtDescription" runat="server" Width="800px" Height="480px"  
                        AutoFocus="True" />
                </td>
       </tr>
       <tr>
           <td>&nbsp;</td>
       <td align="center" width="100%" >
                <asp:Button ID="btnSaveSubject" runat="server" EnableViewState = "false" 
                    CssClass="FormButton" Text=" Save " onclick="btnSaveSubject_Click" />
                <asp:Button ID="btnCancelSubject" runat="server" EnableViewState = "false" 
                    CssClass="FormButton" Text="Cancel" />
            </td>
       </tr>
    </table>
</div>
                                                                 </asp:Panel>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
    </table>
</asp:Content>
