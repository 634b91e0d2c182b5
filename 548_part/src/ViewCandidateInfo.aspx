<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ViewCandidateInfo.aspx.cs" Inherits="Recr_ViewCandidateInfo" MaintainScrollPositionOnPostBack="true" ViewStateEncryptionMode="Always" ValidateRequest="false" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<link href="../navbar_files/font-awesome/font-awesome.css" rel="stylesheet" />
<head runat="server">
    <title>Candidate Details</title>
    <style type="text/css">
        body {
            margin: 0 !important;
        }

        .canInfoTitle {
            text-align: center;
            font-family: 'Open Sans', sans-serif;
            font-weight: 300 !important;
            font-size: 24px;
            border-bottom: 1px solid #ddd;
            padding-bottom: 10px;
        }

        .canInfoSubTitle {
            font-family: 'Open Sans', sans-serif;
            font-weight: 300 !important;
            font-size: 20px;
            border-bottom: 1px solid #ddd;
            padding-top: 15px;
            padding-bottom: 10px;
        }

        .canInfoTable {
            max-width: 100%;
            width: 100%;
            background-color: transparent;
            border-collapse: collapse;
            border-spacing: 0;
            border-color: #e5eff6;
        }

        .canInfoTdOdd {
            padding: 8px;
            line-height: 1.42857143;
            vertical-align: top;
            border-bottom: 1px solid #e5eff6;
            background: #fcfcfc;
            color: #000;
            font-family: 'Open Sans', sans-serif;
            font-size: 13px;
        }

        .canInfoTdEven {
            padding: 8px;
            line-height: 1.42857143;
            vertical-align: top;
            border-bottom: 1px solid #e5eff6;
            color: #000;
            font-family: 'Open Sans', sans-serif;
            font-size: 13px;
        }

        .canInfoTdRightBorder {
            border-right: 1px solid #e5eff6 !important;
        }

        .canInfoTdNoLeft {
            padding-left: 0px;
        }

        .canInfoLabel, .canInfoTdLabel {
            color: #686868;
            font-size: 14px;
        }

        .canInfoTdLabel {
            width: 20%;
        }

        .canInfoTdData {
            width: 80%;
        }

        .canInfoGrid {
            color: #000 !important;
            font-family: 'Open Sans', sans-serif;
            font-size: 13px !important;
        }

        .canInfoTdData a, .canInfoTdData a:hover {
            color: black;
            font-size: 15px !important;
            padding: 2px 0px 2px 7px;
            letter-spacing: 1px;
            text-decoration: underline;
            border-radius: 10px;
        }

            .canInfoTdData a:hover {
                color: black !important;
            }

        .canInfoIvDoc {
            color: #000;
            font-family: 'Open Sans', sans-serif;
            font-size: 13px;
        }

            .canInfoIvDoc a, .canInfoIvDoc a:hover {
                color: White;
                font-family: 'Open Sans', sans-serif;
                font-size: 12px;
                font-weight: 300;
                padding: 2px 4px 3px 4px;
                letter-spacing: 1px;
                text-decoration: underline;
            }

            .canInfoIvDoc .gray {
                background-color: #7A7A7A;
            }

            .canInfoIvDoc .green {
                background-color: #64BB60;
            }

                .canInfoIvDoc .green:hover {
                    background-color: #3CB137;
                }

            .canInfoIvDoc .yellow {
                background-color: rgb(255, 191, 73);
            }

                .canInfoIvDoc .yellow:hover {
                    background-color: rgb(250, 162, 0);
                }

            .canInfoIvDoc .blue {
                background-color: rgb(108, 149, 255);
            }

                .canInfoIvDoc .blue:hover {
                    background-color: rgb(73, 118, 235);
                }

        .canInfoHighlight1 {
            background-color: #eee;
            color: #D32727;
            font-style: normal;
            padding: 1px 4px;
        }

        .canInfoHighlight2 {
            background-color: #eee;
            color: #006699;
            font-style: normal;
            padding: 1px 4px;
        }

        .canInfoViewDoc a {
            color: #21AFF6;
            font-family: 'Open Sans', sans-serif;
            font-size: 11px !important;
            padding: 1px 4px 1px 4px;
            letter-spacing: 1px;
            text-decoration: underline;
        }

            .canInfoViewDoc a:hover {
                color: #2132F6;
            }

        TH {
            line-height: 20px !important;
        }

        .linkedinColor {
            color: #0e76A8 !important;
        }

        .custbg-info:not(:empty) {
            border-radius: 26px !important;
            width: 54px;
            letter-spacing: 2px;
            border: 1px solid;
            margin-left: 10px;
            margin-top: 10px;
            display: inline-block !important;
            color: #4179dc;
            background-color: #85b1ff40;
        }

        .badge {
            padding: .25em .4em;
            font-size: 12px;
            font-weight: 700;
            line-height: 1;
            text-align: center;
            white-space: nowrap;
            vertical-align: baseline;
        }
    </style>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Panel ID="pnlNoInfo" runat="server">
            <table width="100%">
                <tr>
                    <td>
                        <asp:LinkButton CssClass="navigateLinkBtn" ID="lnkBack" runat="server" OnClick="lnkBack_Click"><< Back to Manager Desk</asp:LinkButton>
                    </td>
                </tr>
                <tr>
                    <td class="canInfoTitle themeColor">Candidate Information
                    </td>
                </tr>
                <tr>
                    <td class="canInfoTitle">
                        <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                    </td>
                </tr>
            </table>
        </asp:Panel>
        <asp:Panel ID="pnlInfo" runat="server">
            <div>
                <table width="100%">
                    <tr>
                        <td class="canInfoTitle themeColor">Candidate Information
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoSubTitle">Key Information
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoTdNoLeft">
                            <table class="canInfoTable">
                                <tr>
                                    <td class="canInfoTdOdd canInfoTdRightBorder canInfoTdLabel">Candidate Code
                                    </td>
                                    <td class="canInfoTdOdd canInfoTdData">
                                        <asp:Label ID="lblCanCode" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Vacancy Code
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblJobCode" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoSubTitle">Personal Details
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoTdNoLeft">
                            <table class="canInfoTable">
                                <tr>
                                    <td class="canInfoTdOdd canInfoTdRightBorder canInfoTdLabel">Name
                                    </td>
                                    <td class="canInfoTdOdd canInfoTdData">
                                        <asp:Label ID="lblCanName" runat="server" Text=""></asp:Label>
                                        <asp:Label ID="lblIJP" runat="server" ToolTip="Internal Job Posting" CssClass="badge custbg-info"></asp:Label>
                                        <asp:HyperLink ID="lnk_ResumeFile" runat="server" CssClass="canResumeDownload"
                                            Font-Bold="False"></asp:HyperLink>
                                        <asp:HyperLink ID="LiNav" runat="server" CssClass="canResumeDownload"></asp:HyperLink>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Birth Date
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblCanDob" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdOdd canInfoTdRightBorder canInfoTdLabel">Gender
                                    </td>
                                    <td class="canInfoTdOdd canInfoTdData">
                                        <asp:Label ID="lblGender" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Passport
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblHasPassport" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoSubTitle">Contact Information
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoTdNoLeft">
                            <table class="canInfoTable">
                                <tr>
                                    <td class="canInfoTdOdd canInfoTdRightBorder canInfoTdLabel">Resident Phone
                                    </td>
                                    <td class="canInfoTdOdd canInfoTdData">
                                        <asp:Label ID="lblCanPhone" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Mobile
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblCanMobile" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdOdd canInfoTdRightBorder canInfoTdLabel">E-mail
                                    </td>
                                    <td class="canInfoTdOdd canInfoTdData">
                                        <asp:Label ID="lblCanEmail" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Address
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblCanAdd" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoSubTitle">Reference and Preference's
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoTdNoLeft">
                            <table class="canInfoTable">
                                <tr>
                                    <td class="canInfoTdOdd canInfoTdRightBorder canInfoTdLabel">Reference By
                                    </td>
                                    <td class="canInfoTdOdd canInfoTdData">
                                        <asp:Label ID="lblRefBy" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Relative Employee
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblRelativeEmp" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdOdd canInfoTdRightBorder canInfoTdLabel">
                                        <asp:Label ID="Label6" runat="server" Text="Total Experience"></asp:Label>
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblYears" runat="server"></asp:Label>
                                        Year(s)
                                    <asp:Label ID="lblMonths" runat="server"></asp:Label>
                                        Month(s)
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Preferred Job Location
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblPrefLocation" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdOdd canInfoTdRightBorder canInfoTdLabel">Reference Remark
                                    </td>
                                    <td class="canInfoTdOdd canInfoTdData">
                                        <asp:Label ID="lblRefRemark" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Medical Remark
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblMediRemark" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Last Position
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblLastPosition" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Last Salary
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblLastSalary" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Expected Salary
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblExpectedSalary" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Highest Qualification
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblHighestQualification" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Skill Sets
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblSkillSets" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="canInfoTdEven canInfoTdRightBorder canInfoTdLabel">Notice Period
                                    </td>
                                    <td class="canInfoTdEven canInfoTdData">
                                        <asp:Label ID="lblNoticePeriod" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoSubTitle">Qualification
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoTdOdd">
                            <asp:GridView ID="GridView1" runat="server" CellPadding="4" ForeColor="#00000000" GridLines="Both"
                                DataSourceID="SqlDataSource1" Width="100%"
                                OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound">
                                <AlternatingRowStyle BackColor="White" ForeColor="#00000000" CssClass="canInfoGrid" />
                                <EditRowStyle BackColor="#999999" />
                                <FooterStyle BackColor="#5D7B9D" Font-Bold="True" ForeColor="White" />
                                <HeaderStyle Height="30px" CssClass="themeColor" Font-Bold="True" ForeColor="White" />
                                <PagerStyle BackColor="#284775" ForeColor="White" HorizontalAlign="Center" />
                                <RowStyle CssClass="tablerow" />
                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                <SortedAscendingCellStyle BackColor="#E9E7E2" />
                                <SortedAscendingHeaderStyle BackColor="#506C8C" />
                                <SortedDescendingCellStyle BackColor="#FFFDF8" />
                                <SortedDescendingHeaderStyle BackColor="#6F8DAE" />
                            </asp:GridView>
                            <asp:Label ID="lblQualificationGdMsg" runat="server" CssClass="canInfoGrid"></asp:Label>
                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoSubTitle">Previous Experience
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoTdOdd">
                            <asp:GridView ID="GridView2" runat="server" CellPadding="4" ForeColor="#00000000" GridLines="Both"
                                DataSourceID="SqlDataSource2" Width="100%"
                                OnRowDataBound="GridView2_RowDataBound" OnDataBound="GridView2_DataBound">
                                <AlternatingRowStyle BackColor="White" ForeColor="#00000000" CssClass="canInfoGrid" />
                                <EditRowStyle BackColor="#999999" />
                                <FooterStyle BackColor="#5D7B9D" Font-Bold="True" ForeColor="White" />
                                <HeaderStyle Height="30px" CssClass="themeColor" Font-Bold="True" ForeColor="White" />
                                <PagerStyle BackColor="#284775" ForeColor="White" HorizontalAlign="Center" />
                                <RowStyle CssClass="tablerow" />
                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                <SortedAscendingCellStyle BackColor="#E9E7E2" />
                                <SortedAscendingHeaderStyle BackColor="#506C8C" />
                                <SortedDescendingCellStyle BackColor="#FFFDF8" />
                                <SortedDescendingHeaderStyle BackColor="#6F8DAE" />
                            </asp:GridView>
                            <asp:Label ID="lblPrevExpGdMsg" runat="server" CssClass="canInfoGrid"></asp:Label>
                            <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoSubTitle">Interview Details
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoTdOdd">
                            <asp:GridView ID="GridView3" runat="server" CellPadding="4" ForeColor="#00000000" GridLines="Both"
                                Width="100%" ShowFooter="True"
                                OnDataBound="GridView3_DataBound" OnRowDataBound="GridView3_RowDataBound">
                                <AlternatingRowStyle BackColor="White" ForeColor="#00000000" CssClass="canInfoGrid" />
                                <EditRowStyle BackColor="#999999" />
                                <FooterStyle BackColor="White" Font-Bold="True" ForeColor="White" />
                                <HeaderStyle Height="30px" CssClass="themeColor" Font-Bold="True" ForeColor="White" />
                                <PagerStyle BackColor="#284775" ForeColor="White" HorizontalAlign="Center" />
                                <RowStyle CssClass="tablerow" />
                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                <SortedAscendingCellStyle BackColor="#E9E7E2" />
                                <SortedAscendingHeaderStyle BackColor="#506C8C" />
                                <SortedDescendingCellStyle BackColor="#FFFDF8" />
                                <SortedDescendingHeaderStyle BackColor="#6F8DAE" />
                            </asp:GridView>
                            <asp:Label ID="lblInterviewDocsGdMsg" runat="server" CssClass="canInfoGrid"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoSubTitle">Skill Details  
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoTdOdd">
                            <asp:GridView ID="GridView4" runat="server" CellPadding="4" ForeColor="#00000000" GridLines="Both"
                                Width="100%" DataSourceID="SqlDataSource4" ShowFooter="True"
                                OnDataBound="GridView4_DataBound" OnRowDataBound="GridView4_RowDataBound">
                                <AlternatingRowStyle BackColor="White" ForeColor="#00000000" CssClass="canInfoGrid" />
                                <EditRowStyle BackColor="#999999" />
                                <FooterStyle BackColor="White" Font-Bold="True" ForeColor="White" />
                                <HeaderStyle Height="30px" CssClass="themeColor" Font-Bold="True" ForeColor="White" />
                                <PagerStyle BackColor="#284775" ForeColor="White" HorizontalAlign="Center" />
                                <RowStyle CssClass="tablerow" />
                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                <SortedAscendingCellStyle BackColor="#E9E7E2" />
                                <SortedAscendingHeaderStyle BackColor="#506C8C" />
                                <SortedDescendingCellStyle BackColor="#FFFDF8" />
                                <SortedDescendingHeaderStyle BackColor="#6F8DAE" />
                            </asp:GridView>
                            <asp:Label ID="lblCanSkillDtls" runat="server" CssClass="canInfoGrid"></asp:Label>
                            <asp:SqlDataSource ID="SqlDataSource4" runat="server"></asp:SqlDataSource>
                        </td>
                    </tr>

                    <tr>
                        <td class="canInfoSubTitle">Language Details  
                        </td>
                    </tr>
                    <tr>
                        <td class="canInfoTdOdd">
                            <asp:GridView ID="GridView5" runat="server" CellPadding="4" ForeColor="#00000000" GridLines="Both"
                                Width="100%" DataSourceID="SqlDataSource3" ShowFooter="True"
                                OnDataBound="GridView5_DataBound" OnRowDataBound="GridView5_RowDataBound">
                                <AlternatingRowStyle BackColor="White" ForeColor="#00000000" CssClass="canInfoGrid" />
                                <EditRowStyle BackColor="#999999" />
                                <FooterStyle BackColor="White" Font-Bold="True" ForeColor="White" />
                                <HeaderStyle Height="30px" CssClass="themeColor" Font-Bold="True" ForeColor="White" />
                                <PagerStyle BackColor="#284775" ForeColor="White" HorizontalAlign="Center" />
                                <RowStyle CssClass="tablerow" />
                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                <SortedAscendingCellStyle BackColor="#E9E7E2" />
                                <SortedAscendingHeaderStyle BackColor="#506C8C" />
                                <SortedDescendingCellStyle BackColor="#FFFDF8" />
                                <SortedDescendingHeaderStyle BackColor="#6F8DAE" />
                            </asp:GridView>
                            <asp:Label ID="lblCanLangDtls" runat="server" CssClass="canInfoGrid"></asp:Label>
                            <asp:SqlDataSource ID="SqlDataSource3" runat="server"></asp:SqlDataSource>
                        </td>
                    </tr>
                </table>
            </div>
        </asp:Panel>
        <asp:HiddenField ID="hdndbtype" runat="server"></asp:HiddenField>
        <asp:HiddenField ID="hdnBackPageUrl" runat="server"></asp:HiddenField>
    </form>
</body>
</html>
