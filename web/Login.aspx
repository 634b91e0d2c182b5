<%@ Page Language="C#" AutoEventWireup="true" Inherits="Login" %>
<%-- Written for the build: the page's markup did not ship; these are the controls its code uses. --%>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Literal ID="Literal_content" runat="server" />
<asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0"><asp:View ID="MultiView1_View1" runat="server"></asp:View><asp:View ID="MultiView1_View2" runat="server"></asp:View><asp:View ID="MultiView1_View3" runat="server"></asp:View><asp:View ID="MultiView1_View4" runat="server"></asp:View></asp:MultiView>
<asp:TextBox ID="Txt_PanNo" runat="server" />
<asp:HiddenField ID="hdnCall" runat="server" />
<asp:Label ID="lbl" runat="server" />
<asp:Label ID="lblNote" runat="server" />
<asp:TextBox ID="txtCorporateId" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtOTP" runat="server" />
<asp:TextBox ID="txtVacancyCode" runat="server" />
<asp:Button ID="BtnBack" runat="server" CausesValidation="false" OnClick="BtnBack_Click" Text="BtnBack" />
<asp:Button ID="BtnFirstLogin" runat="server" CausesValidation="false" OnClick="BtnFirstLogin_Click" Text="BtnFirstLogin" />
<asp:Button ID="btnSecondLogin" runat="server" CausesValidation="false" OnClick="btnSecondLogin_Click" Text="SecondLogin" />
<asp:Button ID="btnThirdLogin" runat="server" CausesValidation="false" OnClick="btnThirdLogin_Click" Text="ThirdLogin" />
<asp:Button ID="btnGenerateOTP" runat="server" CausesValidation="false" OnClick="btnGenerateOTP_Click" Text="GenerateOTP" />
<asp:Button ID="btnFourthLogin" runat="server" CausesValidation="false" OnClick="btnFourthLogin_Click" Text="FourthLogin" />
<asp:Button ID="btnFifthLogin" runat="server" CausesValidation="false" OnClick="btnFifthLogin_Click" Text="FifthLogin" />
<asp:Button ID="btnSixthLogin" runat="server" CausesValidation="false" OnClick="btnSixthLogin_Click" Text="SixthLogin" />
<asp:Button ID="btnView" runat="server" CausesValidation="false" OnClick="btnView_Click" Text="View" />
</form></body></html>
