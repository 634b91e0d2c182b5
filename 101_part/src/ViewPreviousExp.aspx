<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true"
    Inherits="ViewPreviousExp" EnableEventValidation="true" %>

<asp:Content ID="Content2" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">



    </script>
    <style type="text/css">
        .qualiInfo {
            padding-left: 6px;
        }

        .qualiSep {
            border-bottom: 1px solid #ddd;
            margin: 10px 0 10px 0;
        }

        qualiTitleMain {
            text-align: left;
        }

        .qualiTitle, .qualiUniver {
            padding: 0px;
            font-size: 16px;
            letter-spacing: -1px;
            color:black;
            display: inline-block;            
            margin: 0px 0px 1px 0px;
            font-weight: 300;
            font-family: 'Open Sans', sans-serif;
        }

        .qualiTitle1 {
            padding: 0px;
            font-size: 18px;
            letter-spacing: -1px;
            display: inline-block;
            color: #666;
            margin: 0px 0px 1px 0px;
            font-weight: 300;
            font-family: 'Open Sans', sans-serif;
        }

        .qualiUniver {
            font-size: 12px;
            letter-spacing: 1px;
            font-weight: 300;
            color: #7C7C7C;
        }

        .qualiFrom {
            color: black;
        }

        .qualiFrom1 {
            color: black;
        }

        .qualiYear {
            color: Orange;
        }

        .qualiDuration {
            font-size: 11px;
            color: rgb(43, 134, 250);
        }

        .qualiOthers {
            padding-left: 0px;
            letter-spacing: 1px;
            color: black;
            margin: 0px 0px 1px 0px;
            font-weight: 300;
            font-family: 'Open Sans', sans-serif;
        }
    </style>
</asp:Content>

<asp:Content ID="Content1" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">

    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
         
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeading" runat="server" Text="View > Previous Experience" />
                </td>
            </tr>
         
            <tr>
                <td style="padding-top: 25px;">
                    <asp:Repeater ID="Repeater1" runat="server" DataSourceID="SqlDataSource1" OnItemDataBound="Repeater1_ItemDataBound">
                        <HeaderTemplate>
                            <div class="qualiInfo">
                        </HeaderTemplate>
                        <ItemTemplate>
                            <div class="qualiTitleMain">
                                <div class="qualiTitle">
                                    <asp:Label ID="lblco_name" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("co_name"))) %>'></asp:Label>
                                </div>

                            </div>
                            <div class="qualiOthers">
                                <asp:Label ID="lblco_add1" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("co_add1"))) %>'></asp:Label>
                                <asp:Label ID="lblco_add2" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("co_add2"))) %>'></asp:Label>
                                <asp:Label ID="lblco_add3" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("co_add3"))) %>'></asp:Label>
                            </div>
                            <div class="qualiOthers">
                                <asp:Label ID="lbljoin_dt" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("join_dt"))) %>'></asp:Label>
                            </div>
                            <div class="qualiOthers">
                                <asp:Label ID="lblleft_dt" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("left_dt"))) %>'></asp:Label>
                            </div>
                            <div class="qualiOthers">
                                <asp:Label ID="lbldesig" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("desig"))) %>'></asp:Label>
                            </div>
                            

                        </ItemTemplate>
                        <SeparatorTemplate>
                            <div class="qualiSep">
                            </div>
                        </SeparatorTemplate>
                        <FooterTemplate>
                            </div>
                        </FooterTemplate>
                    </asp:Repeater>
                </td>
            </tr>
     
            <tr>
                <td>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
                </td>
            </tr>
            <tr style="height: 20px">
                <td>
                    <asp:HiddenField ID="txtHFld" runat="server" />
                    <asp:HiddenField ID="HdnEmp" runat="server" />
                    <asp:HiddenField ID="hdnCallFrom" runat="server" />
                    <asp:HiddenField ID="hdnEmpCode" runat="server" />
                    <asp:HiddenField ID="hdnGccLicense" runat="server" />
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
