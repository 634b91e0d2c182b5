<%@ Page Language="C#" AutoEventWireup="true" Inherits="COCInfoTop" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <script type="text/javascript" src="navbar_files/SpineLapp.js" language="javascript"></script>
    <style type="text/css">
        .Content
        {
            background-color: whitesmoke;
        }
        
        .hypButton
        {
            display: block;
            height: 20px;
            width: 80px;
            font-weight: normal;
            text-align: center;
            padding-top: 5px;
            background-color: #A0A0A0 !important;
            color: White;
            border: 1px solid #CCCCCC;
        }
        
        .hypButton:hover
        {
            background-color: #808080 !important;
            color: White;
        }
        
        #divTitle
        {
            font-size: 32px;
            color: gray;
            padding-bottom: 8px;
        }
        
        .imLocation
        {
        	padding-top:1px;
            text-align: center;
        }
        
        .imLocation img
        {
            height: 20px;
            width: 18px;
        }
    </style>
    <script type="text/javascript">

        function settitle(mTitle) {
            document.getElementById('lblTitle').innerHTML = mTitle;
        }

    </script>
</head>
<body class="Content">
    <form id="form1" runat="server">
    <div>
        <table width="750px">
            <tr>
                <td align="center">
                    <div id="divTitle">
                        <asp:Label ID="lblTitle" runat="server" Text="Code of conduct"></asp:Label>
                    </div>
                </td>
            </tr>
            <tr>
                <td align="center">
                    <table>
                        <tr>
                        <td>
                            <asp:ImageButton ID="Image1" runat="server" ToolTip="Refresh status" ImageUrl="Images/go.png" OnClick="Image1_Click" />
                        </td>
                            <td>
                            
                                <asp:HyperLink ID="hypPersonal" runat="server" CssClass="hypButton" onclick="settitle('Personal Info')">Personal</asp:HyperLink>
                            </td>
                            <td>
                                <asp:HyperLink ID="hypContact" runat="server" CssClass="hypButton" onclick="settitle('Contact Info')">Contact</asp:HyperLink>
                            </td>
                            <td>
                                <asp:HyperLink ID="hypImmigration" runat="server" CssClass="hypButton" onclick="settitle('Immigration')">Immigration</asp:HyperLink>
                            </td>
                            <td>
                                <asp:HyperLink ID="hypDriving" runat="server" CssClass="hypButton" onclick="settitle('Driving License')">Driving Lic.</asp:HyperLink>
                            </td>
                            <td>
                                <asp:HyperLink ID="hypFamily" runat="server" CssClass="hypButton" onclick="settitle('Family Info')">Family</asp:HyperLink>
                            </td>
                            <td>
                                <asp:HyperLink ID="hypNominee" runat="server" CssClass="hypButton" onclick="settitle('Nominee Info')">Nominee</asp:HyperLink>
                            </td>
                            <td>
                                <asp:HyperLink ID="hypSkills" runat="server" CssClass="hypButton" onclick="settitle('Skills Info')">Skills</asp:HyperLink>
                            </td>
                            <td>
                                <asp:HyperLink ID="hypLanguages" runat="server" CssClass="hypButton" onclick="settitle('Languages Info')">Languages</asp:HyperLink>
                            </td>
                        </tr>
                        <tr>
                        <td></td>
                            <td class="imLocation">
                                <img id="imgPersonal" runat="server" src="Images/sucess.png" />
                            </td>
                            <td class="imLocation">
                                <img id="imgContact" runat="server" src="Images/sucess.png" />
                            </td>
                            <td class="imLocation">
                                <img id="imgImmigration" runat="server" src="Images/sucess.png" />
                            </td>
                            <td class="imLocation">
                                <img id="imgDriving" runat="server" src="Images/sucess.png" />
                            </td>
                            <td class="imLocation">
                                <img id="imgFamily" runat="server" src="Images/sucess.png" />
                            </td>
                            <td class="imLocation">
                                <img id="imgNominee" runat="server" src="Images/sucess.png" />
                            </td>
                            <td class="imLocation">
                                <img id="imgSkills" runat="server" src="Images/sucess.png" />
                            </td>
                            <td class="imLocation">
                                <img id="imgLanguages" runat="server" src="Images/sucess.png" />
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </div>
    </form>
</body>
</html>
