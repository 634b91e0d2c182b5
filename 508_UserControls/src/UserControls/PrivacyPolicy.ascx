<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PrivacyPolicy.ascx.cs" Inherits="UserControls_PrivacyPolicy" %>
<div id="mycontent1" runat="server" style="position: absolute;
left: 25%; top: 0; width: 60%; height: 100%; padding: 16px; border: 1px;

    margin: auto; overflow: auto;vertical-align: middle" class="positionPop">
    <table width="100%" cellpadding="2" cellspacing="2">
        <tr align="center">
            <td colspan="2" align="center">
                <div style="position: relative;  height: 100%; padding: 16px; border: 1px solid gray;
                    margin: auto; overflow: auto" align="center">
                    <table width="100%" cellpadding="2" cellspacing="2">
                        <tr>
                            <td align="left">
                            <img src="Images/logo.gif" />
                            </td>
                            <td align="right">
                                   <img src="Images/WhiteLogo.png" width="40px" />
                                                                                 
                                                                                 <img src="Images/logo-cyrevel-cydatix.png" width="40px" />
                                                                                 <img src="Images/logo-cydatix-hitech-campus.png" width="40px" />
                                                                                 <img src="Images/logo-cydatix-century.png" width="140px" />
                                                                                 <img src="Images/logo-ralvadex.png" width="100px" />
                                                                                 <img src="Images/logo-publicity.png" width="40px" />
                                                                                 <img src="Images/logo-norverex-zalberio.png" width="100px" />
                                                                                 <img src="Images/logo-cydatix-corporation.png" width="60px" />
                                                                                 <img src="Images/logo-cydatix-cement.png" width="60px" />
                                                                                 <img src="Images/logo-welsatix-cydatix.png" width="50px" />
                                                                                 <img src="Images/logo-mp-cydatix-institute.png" width="80px" />
                                                                                 <img src="Images/logo-mp-cydatix-academy.png" width="60px" />
                                                                                 <img src="Images/logo-cydatix-institute.png" width="60px" />
                                                                                 <img src="Images/logo-drateno-scholasticate.png" width="100px" />
                                                                                 <img src="Images/logo-century-plyboards.png" width="100px" />
                                                                                 <img src="Images/logo-melvalin-gujarati.png" width="40px" />
                                                                                 <img src="Images/logo-pb-gujarati.png" width="40px" />
                                                                                 <img src="Images/logo-auto-logic-systems.png" width="50px" />
                                                                                 <img src="Images/logo-lorrorel.png" width="70px" />
                            </td>
                        </tr>
                    </table>
                    
                    <table width="100%" cellpadding="2" cellspacing="2">
                        <tr align="center">
                            <td align="center">
                             <asp:Label ID="lblPivacy" runat="server" Text=" DEMO ESS &nbsp; " class="SpineTD" ForeColor="#0066cc" Font-Size="14px" ></asp:Label>  
                             
                            </td>
                        </tr>
                        <tr align="center">
                            <td align="center">
                                <asp:Label ID="Label3" runat="server" Text=" PRIVACY &nbsp; POLICY &nbsp;" class="SpineTD" ForeColor="Red" Font-Size="30px" ></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td height="150px">
                                <table width="100%">
                                    <tr height="10px">
                                        <td width="10px">
                                        </td>
                                        <td>
                                        </td>
                                    </tr>
                                    <tr height="10px">
                                        <td>
                                        </td>
                                        <td>
                                           
                                      
                                        </td>
                                    </tr>
                                    <tr height="10px">
                                        <td>
                                        </td>
                                        <td>
                                            हम गोपनीयता और सूचना सुरक्षा को महत्व देते हैं। व्यक्तिगत जानकारी को अपनी
                                            प्रतिबद्धता के मूल के रूप में मानते हुए, हम उस जानकारी को इकट्ठा करते हैं जो इस साइट
                                            का उपयुक्त और प्रभावी व्यवसाय उपयोग करती है। हमारी गोपनीयता नीति <a 
                                                href="http://www.groupportal.example/user-privacy" target="_blank">www.groupportal.example/user-privacy</a>
                                            पर दी गई है।<br />
                                            <br />
                                            विवरण के लिए, कृपया इस वेबसाईट की लिंक से संपूर्ण वेबसाईट पर जाएं।
                                        </td>
                                    </tr>
                                    <tr height="10px">
                                        <td>
                                        </td>
                                        <td>
                                          
                                        </td>
                                    </tr>
                                    <tr height="10px">
                                        <td>
                                        </td>
                                        <td>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr align="center">
                         <td align="center">
                                <asp:Label ID="Label2" runat="server" Text=" VERSION 8.0&nbsp; "  ForeColor="#0066cc" Font-Size="14px"></asp:Label>
                            </td>
                        </tr>
                    </table>
                    <table width="100%" cellpadding="10px" cellspacing="20px">
                        <tr>
                            <td align="center">
                                <asp:Button OnClick="btn_acknowledge_Click" ID="btn_acknowledge" Width="200px" CssClass="input1"
                                    runat="server" Text="Acknowledge" />
                            </td>
                        </tr>
                    </table>
                </div>
       
                
            </td>
        </tr>
    </table>
    
</div>
