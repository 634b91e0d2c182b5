    <asp:HiddenField ID="hdnUploadedFile" runat="server" />
    <asp:HiddenField ID="hdnClnkAttach1" runat="server" />
    <asp:HiddenField ID="hdnSlnkAttach1" runat="server" />
    <asp:HiddenField ID="hdnTlnkAttach1" runat="server" />
    <asp:HiddenField ID="hdnTabName" runat="server" />
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="hdnOrgName" runat="server" />
    <asp:HiddenField runat="server" ID="hdnAction" Value="edit" />
    <asp:HiddenField ID="hdnIsMobileMandatory" runat="server" />
    <asp:HiddenField runat="server" ID="hdnTab" Value="1" />
    <asp:HiddenField ID="hdnIsEmailMandatory" runat="server" />
    <asp:HiddenField ID="hdnIsAddressMandatory" runat="server" />
    <asp:HiddenField ID="hdnIsCityMandatory" runat="server" />
    <asp:HiddenField ID="hdnIsPincodeMandatory" runat="server" />
    <asp:HiddenField ID="hdnIsCanDoc1Mandatory" runat="server" />
    <asp:HiddenField ID="hdnIsCanDoc2Mandatory" runat="server" />
    <asp:HiddenField ID="hdnIsCanDoc3Mandatory" runat="server" />
    <asp:HiddenField ID="hdnIsCanDoc4Mandatory" runat="server" />
    <asp:HiddenField ID="hdnIsCanDoc5Mandatory" runat="server" />
    <asp:HiddenField ID="hdnDeleteResume" runat="server" />
    <asp:HiddenField ID="hdnCanDoc1" runat="server" />
    <asp:HiddenField ID="hdnCanDoc2" runat="server" />
    <asp:HiddenField ID="hdnCanDoc3" runat="server" />
    <asp:HiddenField ID="hdnCanDoc4" runat="server" />
    <asp:HiddenField ID="hdnCanDoc5" runat="server" />
    <asp:HiddenField ID="hdnDelCanDoc1" runat="server" />
    <asp:HiddenField ID="hdnDelCanDoc2" runat="server" />
    <asp:HiddenField ID="hdnDelCanDoc3" runat="server" />
