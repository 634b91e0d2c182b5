<%@ Page Language="C#" AutoEventWireup="true" CodeFile="UpgradeWeb.aspx.cs" Inherits="UpgradeWeb" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <link href="navbar_files/BaseTheme/BaseStyles.css?v=602" rel="stylesheet" />
    <link href="navbar_files/BaseTheme/font.css" rel="stylesheet" />
    

    <script src="navbar_files/jquery-1.4.2.js" type="text/javascript"></script>
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
    
  
    <script src="navbar_files/SpineTooltip.js" type="text/javascript"></script>

    <script language="javascript" type="text/javascript">

        function startprocess() {

            document.getElementById("btnUpgrade").style.backgroundColor = '#808080';
            document.getElementById("btnUpgrade").disabled = true;

            document.getElementById("btnLogOut").style.backgroundColor = '#808080';
            document.getElementById("btnLogOut").disabled = true;

            __doPostBack('btnUpgrade', '');
        }
    </script>
    <style type="text/css">
        body {
            background-color: Aqua;
            margin-top: 0;
            margin-left: 0;
            margin-right: 0;
            background: rgb(233, 234, 235);
        }

        .btnupgrade {
            width: 100px;
            font-size: 13px !important;
            color: white;
            background-color: #3D5CAC;
            padding: 9px;
            border: 1px solid #9B9B9B;
            text-align: center;
            margin-left: 970px;
            margin-top: 35px;
            border-radius: 2px;
        }

        .btnLogOut {
            font-size: 13px !important;
            color: white;
            background-color: #3D5CAC;
            padding: 9px;
            border: 1px solid #9B9B9B;
            text-align: center;
            margin-top: 30px;
            border-radius: 2px;
        }

        .btnmargin {
            font-size: 13px !important;
            color: white;
            background-color: #3D5CAC;
            padding: 9px;
            border: 1px solid #9B9B9B;
            text-align: center;
            margin-top: 30px;
            border-radius: 2px;
            margin-left: 1000px;
        }

        .maindiv {
            width: 85%;
            background-color: White;
            margin-top: 30px;
            margin-left: 50px;
            height: 100px;
            border-radius: 10px;
        }

        .tblwidth {
        }

        .lblErrMsg:not(:empty) {
            color: #443f3f !important;
            background-color: rgba(253, 123, 123, 0.33) !important;
            border: solid 1px #dddddd !important;
            padding: 5px 10px 5px 12px;
            background-repeat: no-repeat;
            background-position: 10px centre;
            display: inherit;
        }

        .lblMsg:not(:empty) {
            color: #423d3d !important;
            background-color: rgba(141, 191, 241, 0.45) !important;
            border: solid 1px #dddddd !important;
            padding: 5px 10px 5px 12px;
            background-repeat: no-repeat;
            background-position: 10px centre;
            display: inherit;
        }

        .buttonOK {
            width: 50px;
            color: white;
            margin-left: 345px;
            background-color: #4152a7;
            height: 25px;
            border: 1px solid;
            border-radius: 5px;
        }

        .modalBackground {
            background-color: Gray;
            filter: alpha(opacity=70);
            opacity: 0.7;
        }

        .buttonCancel {
            background-color: #4152a7;
            float: right;
            height: 25px;
            color: white;
            border-radius: 5px;
            border: 1px solid;
            margin-top: -25px;
        }

        .invNostyleTable td {
            border-style: none !important;
        }

        .InvDecUploadPnl {
            background-color: whitesmoke;
            border: 1px solid #7A7A7A;
        }

            .InvDecUploadPnl .errBlock {
                margin: 8px;
                display: block;
            }
    </style>
    <style type="text/css">
        body {
            background-color: #eee;
        }

        .upgradef {
            max-width: 100%;
            background-color: #ffffff;
            border-color: #e7eaec;
            padding: 20px;
            border-image: none;
            border-style: solid solid none;
            border-width: 2px 0 0;
        }

        .btn-primary {
            background-color: #1ab394;
            border-color: #1ab394;
            color: #FFFFFF;
        }

        .btn-warning:hover, .btn-warning:focus, .btn-warning:active, .btn-warning.active, .open .dropdown-toggle.btn-warning, .btn-warning:active:focus, .btn-warning:active:hover, .btn-warning.active:hover, .btn-warning.active:focus {
            background-color: #f7a54a;
            border-color: #f7a54a;
            color: #FFFFFF;
        }

        .upgradeheading {
            color: #1ab394;
            font-size: 30px;
            text-align: center;
            font-weight: 600;
        }

        .mt150 {
            text-align: center;
        }

        .text-center {
            text-align: center;
        }

        .tblwidth {
            width: 100%;
        }

        .txtheader {
            font-size: 20px;
            background-color: #c68320;
            color: white;
            padding: 5px;
            padding-left: 20px;
        }

        .container {
            /*margin-top: 50px;*/
        }
    </style>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <div>
            <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                <ContentTemplate>
                    <asp:Label ID="lblErrMsg1" runat="server" CssClass="lblErrMsg"></asp:Label>
                    <div id="divUpgrade" runat="server">
                        <table class="tblwidth">
                            <tr>
                                <td colspan="2">
                                    <div class="container">
                                        <div class="txtheader">
                                            SPINE HRMS
                                        </div>
                                        <div class="upgradef">
                                            <div style="font-size: 20px;">
                                                Upgrade to New version
                                            </div>
                                            <br />
                                            <span id="spnNotes" runat="server" style="font-size: 18px; color: #c68320">We have improved UI (user interface) to make your User experience better with Spine HRMS !!
                                                <br />
                                                <br />
                                                System upgrade will make changes in your dashboard layout. This is a best suite layout however you may change it as per your requirement through standard setting option.
                                                <br />
                                                <br />
                                                We have also changed some of the labels of links option with suitable synonym. List of the label changes is provided in software upgrade email OR you may download from mentioned link .
                                                <br />
                                                <br />
                                                We recommend to use Google chrome version 74 onwards for best user experience.
                                                <br />
                                                <br />

                                            </span>
                                            <span id="spnAdmin" runat="server">This will upgrade your software for web application.
                                            Upgrade process will make certain changes in Data Structure file. Before upgrading
                                            software please make sure...
                                            <br />
                                                1) Take Backup of Data base.
                                            <br />
                                                2) Nobody is working on Spine Payroll application on any of the node. Are you sure
                                            you want to continue ? </span><span id="spnEmp" runat="server">Application not upgraded
                                                to latest version, Please contact application Administrator </span><span id="spnupgradeprogress" runat="server">Please wait...... as another user has initiated Upgrade process.</span>
                                            <br />
                                            <br />
                                            <div>
                                                <p id="paraAdmin" runat="server">
                                                    
                                                </p>
                                                <asp:Button ID="btnUpgrade" runat="server" Style="background-color: #128da9; color: white;" CssClass="btn" Text="Upgrade Now" OnClientClick="return startprocess()" OnClick="btnUpgrade_Click" />
                                                <asp:Button ID="btnLogOut" runat="server" Style="background-color: #e46161; color: white;" CssClass="btn " Text="Go to login page" OnClick="btnLogOut_Click" />
                                                <br />
                                                <br />
                                                <asp:Label ID="lblErrMsg" runat="server" CssClass="lblErrMsg"></asp:Label>
                                                <asp:Label ID="lblMsg" runat="server" CssClass="lblMsg"></asp:Label>
                                            </div>
                                            <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel2" DisplayAfter="500">
                                                <ProgressTemplate>
                                                    <img src="images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                    <span class="repVwLoadMsg">Please wait Application upgrading..........</span>
                                                </ProgressTemplate>
                                            </asp:UpdateProgress>
                                        </div>
                                    </div>
                                </td>
                            </tr>
                        </table>
                    </div>
                </ContentTemplate>
            </asp:UpdatePanel>
        </div>
    </form>
</body>
</html>
