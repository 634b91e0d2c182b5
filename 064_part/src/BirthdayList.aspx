<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="BirthdayList.aspx.cs" Inherits="BirthdayList" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    
    <style type="text/css">
        /* STYLE FOR BIRTHDAY LIST */
        #brim {
            background-color: #fff !important;
        }

        .BdayToday {
            padding-bottom: 3px;
            height: 20px;
            border-bottom: thin #E0E0E0 solid;
        }

        .BdayPastUpComing {
            height: 20px;
            padding-top: 6px;
            padding-bottom: 3px;
            border-bottom: thin #E0E0E0 solid;
            border-radius: 0px !important;
        }

        .BdayPhoto {
            padding-top: 8px; /* height: 100px; */
            padding-right: 2px;
            margin-bottom: 10px;
            border-right: solid 3px #e9098d; /* background-color: transparent; */
            border-top: solid 7px #fff;
            background-color: #eee;
            width: 73px;
        }

        .BdayPhoto1 {
            padding-top: 8px; /* height: 100px; */
            padding-right: 20px;
            margin-bottom: 10px;
            border-right: solid 3px #e9098d; /* background-color: transparent; */
            border-top: solid 7px #fff;
            background-color: #eee;
        }

        .BdayPhoto:after {
            content: "";
            height: 20px;
            position: absolute;
            border-top: 10px solid transparent;
            border-bottom: 10px solid transparent;
            margin-left: 10px;
            border-left: 10px solid #e9098d;
            margin-top: 14px;
        }

        .BdayPhoto img {
            height: 60px !important;
            width: 60px !important;
            border-radius: 38px;
            padding: 2px;
        }

        .BdayPhoto1 img {
            height: 50px !important;
            width: 50px !important;
            border-radius: 38px;
            padding: 2px;
        }

        .BdayName a {
            font-weight: 400;
            text-decoration: none;
            font-family: 'SEGOEUIL' !important;
            /*font-size: 13px;*/
            color: #999;
            padding-left: 20px;
            text-transform: uppercase;
        }

            .BdayName a:hover {
                font-weight: 400;
                text-decoration: none;
                font-family: 'SEGOEUIL' !important;
                /*font-size: 13px;*/
                color: #006666;
            }

            .BdayName a:visited {
                font-weight: bold;
                text-decoration: none;
                font-family: 'SEGOEUIL' !important;
                /*font-size: 1em;*/
                color: #4672A6;
            }

                .BdayName a:visited:hover {
                    font-weight: bold;
                    text-decoration: none;
                    font-family: 'SEGOEUIL' !important;
                    /*font-size: 1em;*/
                    color: #E67300;
                }

        .BdayDesig span {
            color: #5c615e;
            /*font-size: 12px;*/
            padding-left: 20px;
        }

        .BdayDate {
            padding-bottom: 8px;
            padding-left: 24px;
        }

            .BdayDate span {
                color: #686868;
                /*font-size: 10.5px;*/
            }

        .AgClr {
            color: #c221f5 !important;
        }

        .topAlign {
            vertical-align: top;
        }
        /* -------------------------- */
    </style>
    <script language="javascript" type="text/javascript">

        function openBirthdaWish(reqpara, reqpara2, reqpara3) {
            window.open("BirthdayWish.aspx?bdayEmpCode=" + reqpara + "&bDate=" + reqpara2 + "&bType=" + reqpara3, "Wishes", "left=175,top=50,height=780,width=550,titlebar=0");
        }

    </script>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <div>
            <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                <tr>
                    <td class="SpineTD">
                        <asp:Label ID="Label2" runat="server" Text="Birthday / Anniversary List"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td style="float: right;">
                        <asp:DropDownList ID="drpFilter" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpFilter_SelectedIndexChanged"></asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td>
                        <br />
                        <asp:Literal ID="Literal1" runat="server"></asp:Literal>
                    </td>
                </tr>
                <tr>
                    <td align="right">
                        <asp:LinkButton ID="LinkButton1" runat="server" BackColor="White" ForeColor="Gray" PostBackUrl="~/Start_New.aspx">Back to Home</asp:LinkButton>&nbsp;
                    </td>
                </tr>
                <tr>
                    <td style="height: 20px"></td>
                </tr>
            </table>
        </div>
    </div>
</asp:Content>
