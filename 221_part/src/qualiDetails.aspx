<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="qualiDetails.aspx.cs" Inherits="qualiDetails" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">

        function openSearch(ref, hdnfield) {
            var hdnQuery = ""
            if (getValById('hdnCallFrom') == "hod") {
                hdnQuery = "TrainingHOD";
            }
            else if (getValById('hdnCallFrom') == "hr") {
                hdnQuery = "Employee&reqfor=HR";
            }

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() {

        }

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
            font-size: 22px;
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
            color: #B8B8B8;
        }

        .qualiFrom1 {
            color: #999999;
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
            font-size: 11px;
            letter-spacing: 1px;
            color: #666;
            margin: 0px 0px 1px 0px;
            font-weight: 300;
            font-family: 'Open Sans', sans-serif;
        }
    </style>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeading" runat="server" Text="Qualification Details"></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td class="padTop10 padBotm10">
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                </td>
            </tr>
            <tr id="trEmpFilter" runat="server">
                <td>
                    <table>
                        <tr>
                            <td style="width: 125px;">
                                <asp:Label ID="Label2" runat="server" Text="Select Employee *"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="350px" ReadOnly="True"></asp:TextBox>
                                <a href="javascript:openSearch('HdnEmp','txtHFld')">
                                    <img id="Img1" runat="server" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif" width="16" height="16" /></a>
                            </td>
                        </tr>
                    </table>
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
                                    <asp:Label ID="lblDegree" runat="server" Text='<%#: Eval("Degree") %>'></asp:Label>
                                </div>
                                <div class="qualiUniver">
                                    <asp:Label ID="lblDuration" runat="server" Text='<%#: Eval("Duration") %>'></asp:Label>
                                    <asp:Label ID="lblUniversity" runat="server" Text='<%#: Eval("University") %>'></asp:Label>
                                    <asp:Label ID="lblYear" runat="server" Text='<%#: Eval("Year") %>'></asp:Label>
                                </div>
                            </div>
                            <div class="qualiOthers">
                                <asp:Label ID="lblInstitute" runat="server" Text='<%#: Eval("Institute") %>'></asp:Label>
                            </div>
                            <div class="qualiOthers">
                                <asp:Label ID="lblSpecification" runat="server" Text='<%#: Eval("Specification") %>'></asp:Label>
                            </div>
                            <div class="qualiOthers">
                                <asp:Label ID="lblGrade" runat="server" Text='<%#: Eval("Grade") %>'></asp:Label>
                            </div>
                            <div class="qualiOthers">
                                <asp:Label ID="lblLocation" runat="server" Text='<%#: Eval("Location") %>'></asp:Label>
                            </div>
                            <div class="qualiOthers">
                                <asp:Label ID="lblUniType" runat="server" Text='<%#: Eval("UniType") %>'></asp:Label>
                            </div>
                            <div class="qualiOthers">
                                <asp:Label ID="lblCourseType" runat="server" Text='<%#: Eval("CourseType") %>'></asp:Label>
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
                    <asp:GridView ID="GridView1" runat="server" Visible="False" CellPadding="3" DataSourceID="SqlDataSource1"
                        ForeColor="#333333" Height="28px" PageSize="8" Width="740px"
                        Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                        OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnPageIndexChanged="GridView1_PageIndexChanged">
                        <FooterStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" />
                        <FooterStyle BackColor="White" ForeColor="#000066" />
                        <RowStyle Height="25px" ForeColor="#000066" />
                        <SelectedRowStyle BackColor="#D8E8FC" Font-Bold="True" ForeColor="White" />
                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                    </asp:GridView>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                </td>
            </tr>
            <tr style="height: 20px">
                <td>
                    <asp:HiddenField ID="txtHFld" runat="server" />
                    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                    <asp:HiddenField ID="hdnCallFrom" runat="server" />
                    <asp:HiddenField ID="hdnEmpCode" runat="server" />
                    <asp:HiddenField ID="hdnGccLicense" runat="server" />
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
