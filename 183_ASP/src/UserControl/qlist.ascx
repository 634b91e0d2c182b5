<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
</head>
<body>
    <form id="form1" runat="server">
    <div>
    <asp:UpdatePanel runat="server" ID="UpdatePanel1">
        <ContentTemplate>
    
    
    
    
     
         <asp:Panel id="pnlmex" runat="server" Height="40px">
         
        <div class="row"  style="overflow:auto">
             <asp:table ID="Table4" runat="server"   Width="100%">
            <asp:TableRow ID="mrow" runat="server">
            <asp:TableCell ID="clnmlabel" runat="server"  Width="15%">
            <asp:Label ID="Label5" runat="server">Main Reason:</asp:Label>
            </asp:TableCell>
            <asp:TableCell ID="clnmcon" runat="server"  Width="85%">
            <asp:TextBox ID="txtReason" runat="Server" TextMode="SingleLine" Width="99%"   ></asp:TextBox>
            </asp:TableCell>
            </asp:TableRow>
            </asp:table>
            </div>
         </asp:Panel>
        
      <asp:Panel ID="Panel1" runat="server" Width="100%">
      
      <div class="widget-content" style="width:100%">
        <asp:Table ID="Table3" runat="server"   Width="100%">
         <asp:TableRow ID="proprow" runat="server">
         <asp:TableCell ID="Tablecell6" runat="server" ColumnSpan="2" >
         <asp:Panel ID="Panel6" runat="server" Width="100%">
         <div class="row"  style="overflow:auto">
            <asp:Table ID="Table5" runat="server" Width="100%">
            <asp:TableRow ID="Tablerow4" runat ="server" >
                    <asp:TableCell ID="TableCell8" runat="server" Width="15%">
                        <asp:Label ID="Label7" runat="server" ForeColor="#0066cc">Proposed</asp:Label><br />
                    </asp:TableCell>
                    <asp:TableCell ID="Tablecell9" runat ="server"   Width="15%">
                        <asp:Label ID="Label8" runat="server" ForeColor="#0066cc">Title:</asp:Label>
                    </asp:TableCell>
                    <asp:TableCell ID="Tablecell10" runat ="server"   Width="35%">
                        <asp:TextBox  ID="txtProposedTitle" runat ="server" Width="99%" MaxLength="64" > </asp:TextBox>
                    </asp:TableCell>
                    <asp:TableCell ID="Tablecell11" runat ="server" Width="35%" >
                        <asp:Label ID="Label9" runat="server" ForeColor="#0066cc">Pay Grade:</asp:Label>
                    </asp:TableCell>
                    
                    <asp:TableCell ID="Tablecell12" runat="server">
                        <asp:TextBox  ID="txtPayGrade" runat="server" Width="98%" MaxLength="8"> </asp:TextBox>
                    </asp:TableCell>
                    
            </asp:TableRow>
            <asp:TableRow ID="tablerow3" runat ="server" >
                    <asp:TableCell ID="Tablecell2" runat="server" Width="15%">
                        <asp:Label ID="Label11" runat="server" ForeColor="#0066cc">Salary Scale</asp:Label> <br />
                    </asp:TableCell>
                    <asp:TableCell ID="Tablecell3" runat ="server"   Width="15%">
                        <asp:Label ID="Label12" runat="server" ForeColor="#0066cc">Basic:</asp:Label>
                    </asp:TableCell>
                    <asp:TableCell ID="Tablecell4" runat ="server"   Width="35%">
                        <asp:TextBox  ID="txtBasic" runat ="server" Width="99%" MaxLength="14"  onkeypress="return isNumber(event)" onblur="return isDecimalWithSp(event)"></asp:TextBox>
                    </asp:TableCell>
                    <asp:TableCell ID="Tablecell5" runat ="server" Width="35%" >
                        <asp:Label ID="Label13" runat="server" ForeColor="#0066cc">Total:</asp:Label>
                    </asp:TableCell>
                    
                    <asp:TableCell ID="TableCell1" runat="server">
                        <asp:TextBox  ID="txtTotalAmnt" runat="server" Width="98%" MaxLength="14" onkeypress="return isNumber(event)" onblur="return isDecimalWithSp(event)"> </asp:TextBox>
                    </asp:TableCell>
                    
            </asp:TableRow>
            <asp:TableRow ID="tablerow1" runat ="server" >
                    <asp:TableCell ID="Tablecell1" runat="server" Width="15%">
                        <asp:Label ID="Label1" runat="server" ForeColor="#0066cc">Increment</asp:Label><br />
                    </asp:TableCell>
                    <asp:TableCell ID="Tablecell7" runat ="server"   Width="15%">
                        <asp:Label ID="Label2" runat="server" ForeColor="#0066cc">Basic:</asp:Label>
                    </asp:TableCell>
                    <asp:TableCell ID="Tablecell13" runat ="server"   Width="35%">
                        <asp:TextBox  ID="txtwBasic" runat ="server" Width="99%" MaxLength="14"  onkeypress="return isNumber(event)" onblur="return isDecimalWithSp(event)"></asp:TextBox>
                    </asp:TableCell>
                    <asp:TableCell ID="Tablecell14" runat ="server" Width="35%" >
                        <asp:Label ID="Label3" runat="server" ForeColor="#0066cc">Total:</asp:Label>
                    </asp:TableCell>
                    
                    <asp:TableCell ID="Tablecell15" runat="server">
                        <asp:TextBox  ID="txtwTotalAmnt" runat="server" Width="98%" MaxLength="14" onkeypress="return isNumber(event)" onblur="return isDecimalWithSp(event)"> </asp:TextBox>
                    </asp:TableCell>
                    
            </asp:TableRow>
                <asp:TableRow ID="Tablerow2" runat ="server"  >
                    <asp:TableCell ID="Tablecell16" runat="server" Width="15%">
                        <asp:Label ID="Label14" runat="server" ForeColor="#0066cc">Petrol Allow.:</asp:Label>
                    </asp:TableCell>
                    <asp:TableCell ID="Tablecell17" runat ="server"   Width="15%">
                        <asp:TextBox  ID="txtBalance" runat ="server" Width="99%" MaxLength="14" onkeypress="return isNumber(event)" onblur="return isDecimalWithSp(event)"></asp:TextBox>
                    </asp:TableCell>
                    <asp:TableCell ID="Tablecell18" runat ="server"   Width="35%">
                        <asp:Label ID="Label4" runat="server" ForeColor="#0066cc">Medical Type:</asp:Label>
                    </asp:TableCell>
                    <asp:TableCell ID="Tablecell19" runat ="server" Width="35%" >
                        <asp:TextBox  ID="txtMedicaltype" runat="server" Width="98%" MaxLength="20"> </asp:TextBox>
                    </asp:TableCell>
                    
                    <asp:TableCell ID="Tablecell20" runat="server">
                    </asp:TableCell>
                    
                </asp:TableRow>
            </asp:Table>
         </div>
         </asp:Panel>
         </asp:TableCell>
         </asp:TableRow>
         </asp:Table>
         </div>
      </asp:Panel>
    
    
    </ContentTemplate>
    </asp:UpdatePanel>
     
     <asp:HiddenField ID="hidCulture" runat="server" />
    </div>
    </form>
    
    
</body>
</html>
