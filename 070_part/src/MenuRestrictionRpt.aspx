<%@ Page Language="C#" AutoEventWireup="true" Inherits="ADM_MenuRestrictionRpt" Title="" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<html>
<head runat="server">
    <title>Menu Restriction Report</title>
    <link href="../navbar_files/BaseTheme/BaseStyles.css?v=602" rel="stylesheet" />
    <link href="../navbar_files/BaseTheme/font.css" rel="stylesheet" />
    <link href="../navbar_files/V502/Custom/V502.css?v=602" rel="stylesheet" type="text/css" />

    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/jquery-3.7.0.js" type="text/javascript"></script>
    <style type="text/css">
        body {
            margin: 2px;
        }

        table {
            border-collapse: collapse;
            border: 1px solid #ddd;
        }

            table td {
                border: 1px solid #ddd;
                width: 90px;
                text-align: center;
            }

        .mnuRestrictRptheader td {
            background-color: #646464;
            color: White;
            height: 30px;
            font-size: 11pt;
            text-align: center;
        }

        .mnuRestrictRptSubMenu td {
            color: White !important;
            text-align: left;
        }

        .mnuRestrictRptEmpDetails {
            white-space: nowrap;
            height: 25px;
            text-align: left;
        }

        #mainContainer {
            width: 100%;
            overflow: auto;
            padding-top: 10px;
        }

        #divTitle {
            width: 100%;
            padding-top: 5px;
            background-color: whitesmoke;
            height: 35px;
            vertical-align: middle;
        }

        #divModule {
            float: left;
            width: 30%;
            text-align: left;
        }

        #divSelected {
            font-size: 12px;
            font-weight: 300 !important;
            float: left;
            width: 70%;
            text-align: left;
        }

        .blue {
            background-color: #27a9e3;
            padding: 13px;
            font-weight: 300 !important;
            font-size: 15px;
            color: White;
        }

        .spnmenu {
            color: #E83F24;
            color: #00A7E6;
        }
    </style>
</head>
<body>
    <div id="divTitle">
        <div id="divModule">
            <asp:Label ID="lblModule" runat="server"></asp:Label>
        </div>
        <div id="divSelected">
        </div>
    </div>
    <div id='mainContainer'>
        <span style="height: 40px;">
            <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
        </span>
        <asp:PlaceHolder ID="PlaceHolder1" runat="server"></asp:PlaceHolder>
    </div>
    <script type="text/javascript">
        $(document).ready(function () {

            // Adding Styles 
            $('table tr').eq(1).addClass('SpineTDLight mnuRestrictRptSubMenu');
            $('table tr td:first-child').addClass('mnuRestrictRptEmpDetails');

            // Setting Height
            var vheight = screen.height - 220;
            $('#mainContainer').css('height', vheight);

            // Menu + name display
            $('table tr:not(.SpineTDLight,.mnuRestrictRptheader) td:not(:first-child)').hover(function () {
                var rowIndex = $(this).parent().index('tr');
                var colIndex = $(this).index('tr:eq(' + rowIndex + ') td');
                var findmenu = $('table .SpineTDLight td').eq(colIndex).attr('data-propname');

                $('#divSelected').empty()
                    .append(document.createTextNode($('table .mnuRestrictRptheader').find('[data-propname=' + findmenu + ']').text()
                        + ' --> '
                        + $('table .SpineTDLight td').eq(colIndex).text()))
                    .append('<br />')
                    .append($('<span class="spnmenu"></span>').text($(this).parent().find('td:first-child').text()));

            }, function () { $('#divSelected').html(''); })

            // Row Highlight
            $('table tr:not(.SpineTDLight)').hover(function () {
                $(this).css('background-color', '#F3F3F3');
            },
                function () {
                    $(this).css('background-color', '');
                });
        });
    </script>
</body>
</html>
