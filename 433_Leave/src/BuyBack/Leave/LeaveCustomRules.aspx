<%@ Page MasterPageFile="~/MasterPg.master" Title="" Language="C#"
    AutoEventWireup="true" Inherits="Leave_LeaveCustomRules" CodeFile="LeaveCustomRules.aspx.cs"
    MaintainScrollPositionOnPostBack="true" ViewStateEncryptionMode="Always" ValidateRequest="false" %>

<asp:Content ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <style type="text/css">
        .custSmallWidth {
            width: 10px;
        }

        .opDesc {
            font-style: italic;
            font-size: small;
        }

        .custDescp {
        }

        .custClear {
            height: 1% !important;
            font-size: 13px !important;
            text-align: center !important;
            padding: 0 !important;
        }

        .custRules {
            min-height: 472px;
        }

        .custCriteria {
            margin-right: 1%;
        }

        /*Import Classes*/
        .divMandatoryFld {
            display: inline-block;
            padding: 8px;
            background-color: #DFFFDF;
            border: 1px solid #CCCCCC;
        }

        .tableBordered, .tableBordered td {
            border: 1px solid #dddddd;
            border-collapse: collapse;
            padding: 8px;
            white-space: nowrap;
        }
    </style>
</asp:Content>

<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeading" runat="server" Text="Leave Custom"></asp:Label>
                </td>
            </tr>
            <tr class="padTop10 padBotm10">
                <td>
                    <asp:Label ID="lblErrMsg" ForeColor="Red" runat="server"></asp:Label>
                    <asp:Label ID="lblMsg" ForeColor="#006699" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <br />
                    <asp:MultiView ID="MultiView1" runat="server">
                        <asp:View ID="viewList" runat="server">
                            <table class="SpineTabBody">
                                <tr>
                                    <td class="padBotm10 padTop10">
                                        <div class="col-md-8" style="padding-left: 0;">
                                            <asp:Menu ID="Menu1" runat="server" Font-Bold="false"
                                                Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"
                                                StaticSubMenuIndent="16px">
                                                <Items>
                                                    <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New" />
                                                    <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete" />
                                                </Items>
                                                <LevelMenuItemStyles>
                                                    <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                </LevelMenuItemStyles>
                                            </asp:Menu>
                                        </div>
                                        <div class="col-md-4 text-right" style="padding-right: 0">
                                            <asp:Button ID="btnExport" Text="Export" runat="server" OnClick="btnExport_Click" />
                                            <asp:Button ID="btnImport" Text="Import" runat="server" OnClick="btnImport_Click" />
                                        </div>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="padTop10">
                                        <div class="container-table100">
                                            <div class="wrap-table100 ">
                                                <div class="table100 ver1 m-b-110 gridwidth1">

                                                    <asp:GridView ID="GridView1" AllowPaging="false" runat="server" BackColor="White" pagesize="10" BorderColor="#CCCCCC" BorderStyle="None"
                                                        BorderWidth="1px" CellPadding="3" DataSourceID="SqlDataSource1" Height="1px" Width="740px" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                        CssClass="tblGrid" OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
                                                        <Columns>
                                                            <asp:TemplateField>
                                                                <ItemTemplate>
                                                                    <asp:CheckBox ID="chkItem" CssClass="chkSelectChild" runat="server" />
                                                                </ItemTemplate>
                                                                <HeaderTemplate>
                                                                    <asp:CheckBox ID="chkAll" onclick="CheckUnCheck(this)" runat="server" />
                                                                </HeaderTemplate>
                                                                <ItemStyle CssClass="custSmallWidth" />
                                                                <HeaderStyle CssClass="custSmallWidth" />
                                                            </asp:TemplateField>
                                                            <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="../Images/ico_edit16.gif"
                                                                SelectText=" Edit " ShowSelectButton="True"
                                                                ItemStyle-CssClass="custSmallWidth" HeaderStyle-CssClass="custSmallWidth">
                                                            </asp:CommandField>
                                                        </Columns>
                                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                                        <RowStyle CssClass="tablerow" />

                                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                        <HeaderStyle Font-Bold="true" CssClass="SpineTDLight" ForeColor="White"
                                                            Height="25px" />
                                                    </asp:GridView>
                                                </div>
                                            </div>
                                        </div>

                                        <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                    </td>
                                </tr>
                            </table>
                        </asp:View>
                        <asp:View ID="viewEntry" runat="server">
                            <table>
                                <tr style="display: none;">
                                    <td>Select Leave Type
                                    </td>
                                    <td>
                                        <asp:RadioButtonList CssClas="rdbLeaveType" ID="rdbLeaveType" runat="server" RepeatDirection="Horizontal">
                                            <asp:ListItem Value="SpineLeaveType" Text="Spine Leave Type"></asp:ListItem>
                                            <asp:ListItem Value="UserLeaveType" Selected="True" Text="User Leave Type"></asp:ListItem>
                                        </asp:RadioButtonList>
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan="2">
                                        <table>
                                            <tr>
                                                <td>
                                                    <table style="margin-left: -9px">
                                                        <tr id="trSpnLeaveType" style="display: none;">
                                                            <td style="width: 169px;">Select Spine Leave Type *
                                                            </td>
                                                            <td>
                                                                <asp:DropDownList ID="ddlSpnLeaveType" runat="server">
                                                                </asp:DropDownList>
                                                            </td>
                                                        </tr>
                                                        <tr id="trUserLeaveType" style="display: block;">
                                                            <td style="width: 169px;">Select User Leave Type *
                                                            </td>
                                                            <td>
                                                                <asp:DropDownList ID="ddlUserLeaveType" runat="server">
                                                                </asp:DropDownList>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                                <td>
                                                    <asp:Label ID="lblCopyFrom" runat="server" Text="Copy From"></asp:Label></td>
                                                <td>
                                                    <asp:DropDownList ID="ddlCopyFrom" runat="server" Style="width: 120px">
                                                    </asp:DropDownList>
                                                </td>
                                                <td>
                                                    <asp:Button ID="btnCopy" runat="server" Text="Copy" OnClientClick="return ValidateCopy();" OnClick="btnCopy_Click" />
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="width: 168px;">Rule Name *
                                    </td>
                                    <td>
                                        <asp:TextBox CssClass="input1" ID="txtRuleName" runat="server" Width="350px" MaxLength="20"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="vertical-align: top;">Rule Description 
                                    </td>
                                    <td>
                                        <asp:TextBox CssClass="input1" ID="txtDescp" runat="server" Width="350px" Rows="4"
                                            onkeypress="return ValidLength('txtDescp',254);" TextMode="MultiLine"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>Rule User Message *
                                    </td>
                                    <td>
                                        <asp:TextBox CssClass="input1" ID="txtRuleMsgUser" MaxLength="100" runat="server" Width="350px"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>Allow Leave 
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="ddlAllowLeave" runat="server">
                                            <asp:ListItem Value="1">YES</asp:ListItem>
                                            <asp:ListItem Value="0">NO</asp:ListItem>
                                        </asp:DropDownList>
                                    </td>
                                </tr>
                                <tr>
                                    <td>Order No *
                                    </td>
                                    <td>
                                        <asp:TextBox CssClass="input1" ID="txtOrderNo" runat="server" Width="50px" MaxLength="3"></asp:TextBox>
                                    </td>
                                </tr>
                            </table>
                            <table style="width: 100%">
                                <tr>
                                    <td colspan="2">

                                        <fieldset class="col-md-6 custCriteria">
                                            <legend>For Criteria</legend>
                                            <table>
                                                <tr>
                                                    <td colspan="2">
                                                        <asp:TextBox ID="txtCriteria" runat="server" TextMode="MultiLine"
                                                            Rows="5" Width="440px"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan="2" class="text-right">
                                                        <asp:Button ID="btnClear" runat="server" CssClass="custClear"
                                                            Style="padding: 0px 4px !important;" Text="Clear Criteria" OnClientClick="return ClearCondition(1);" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 70px">
                                                        <asp:Label ID="Label2" runat="server" Text="Join"></asp:Label>
                                                    </td>
                                                    <td style="width: 350px">
                                                        <asp:DropDownList ID="ddlJoinCriteria" runat="server" Width="350px">
                                                            <asp:ListItem Text="AND" Value="And" Selected="True"></asp:ListItem>
                                                            <asp:ListItem Text="OR" Value="OR"></asp:ListItem>
                                                        </asp:DropDownList>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 95px">
                                                        <asp:Label ID="Label1" runat="server" Text="Select Master"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="ddlMaster" runat="server" Width="350px" onChange="EmptyVal();">
                                                        </asp:DropDownList>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label3" runat="server" Text="Operator"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="ddlOperatorCriteria" runat="server" onChange="OperatorDesc(1);" Width="350px">
                                                        </asp:DropDownList>
                                                        <br />
                                                        <asp:Label ID="lbloperatorDesc1" runat="server" Text="" class="opDesc"></asp:Label>
                                                    </td>
                                                </tr>
                                                <tr id="trCriteriaValue" runat="server">
                                                    <td>
                                                        <asp:Label ID="lblCriteriaValue" runat="server" Text="Value"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <div id="divPopUp" class="custSelectVals" runat="server">
                                                            <asp:TextBox ID="txtPopupVal" runat="server" CssClass="input1"
                                                                ReadOnly="true" Width="330px"></asp:TextBox>
                                                            <a href="javascript:openSearch()">
                                                                <img id="Img2" align="middle" border="0" src="../Images/emp1.gif" />
                                                            </a>
                                                        </div>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Button ID="btnAddCriteria" runat="server" Text="Add" OnClientClick="return ValidateAddCriteria();" OnClick="btnAddCriteria_Click" />
                                                    </td>
                                                    <td>
                                                        <asp:Button ID="btnCriteriaVerify" runat="server" Text="Verify" OnClientClick="return ValidateCriteriaVerify();" OnClick="btnCriteriaVerify_Click" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </fieldset>
                                        <fieldset class="custRules">
                                            <legend>Add Rules *</legend>
                                            <table>
                                                <tr>
                                                    <td colspan="2">
                                                        <asp:TextBox ID="txtCustomFilterCondn" runat="server" TextMode="MultiLine"
                                                            Rows="5" Width="440px"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan="2" class="text-right">
                                                        <asp:Button ID="btnClearCustomFilter" runat="server" Style="padding: 0px 4px !important;"
                                                            CssClass="custClear" Text="Clear Rule" OnClientClick="return ClearCondition(2);" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 70px">
                                                        <asp:Label ID="Label6" runat="server" Text="Join"></asp:Label>
                                                    </td>
                                                    <td style="width: 350px">
                                                        <asp:DropDownList ID="ddlJon" runat="server" Width="350px">
                                                            <asp:ListItem Text="AND" Value="And" Selected="True"></asp:ListItem>
                                                            <asp:ListItem Text="OR" Value="OR"></asp:ListItem>
                                                        </asp:DropDownList>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 90px">
                                                        <asp:Label ID="Label7" runat="server" Text="Field Name"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="ddlFieldName" runat="server" AutoPostBack="True"
                                                            Width="350px" OnSelectedIndexChanged="ddlFieldName_SelectedIndexChanged">
                                                        </asp:DropDownList>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="Label8" runat="server" Text="Operator"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="ddlOperator" runat="server" onChange="OperatorDesc(2);"
                                                            Width="350px">
                                                        </asp:DropDownList>
                                                        <br />
                                                        <asp:Label ID="lbloperatorDesc2" runat="server" Text="" class="opDesc"></asp:Label>
                                                    </td>
                                                </tr>
                                                <tr id="trValue" runat="server">
                                                    <td>
                                                        <asp:Label ID="lblValue" runat="server" Text="Value"></asp:Label>
                                                    </td>
                                                    <td>

                                                        <div id="divCommonDDL" class="custCommonDDL" runat="server">
                                                            <asp:DropDownList ID="ddlCommon" runat="server" Style="max-width: 350px">
                                                            </asp:DropDownList>
                                                        </div>
                                                        <div id="divCommonDateType" class="custEmpDob" runat="server">
                                                            <asp:DropDownList ID="ddlEmpChoice" runat="server" AutoPostBack="true"
                                                                OnSelectedIndexChanged="ddlEmpChoice_SelectedIndexChanged">
                                                            </asp:DropDownList>
                                                            <asp:DropDownList ID="ddlMacro" runat="server">
                                                            </asp:DropDownList>

                                                            <asp:TextBox ID="txtEmpChoiceDate" runat="server" CssClass="input1"
                                                                Width="99px" MaxLength="9" Visible="false"></asp:TextBox>
                                                            <ajax:CalendarExtender ID="FromDt_CalendarExtender" runat="server"
                                                                Enabled="True" Format="dd-MMM-yy" PopupButtonID="calImage" TargetControlID="txtEmpChoiceDate" />
                                                            <input type="image" style="border: 0; height: 15px; width: 18px" id="calImage" visible="false"
                                                                src="../Images/dates.gif" runat="server" />
                                                        </div>
                                                        <div id="divtxtNumeric" class="custNumericTxt" runat="server">
                                                            <asp:TextBox ID="txtNumericValue" runat="server" MaxLength="5"
                                                                Width="100px"></asp:TextBox>
                                                        </div>

                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Button ID="btnAddFilter" runat="server" Text="Add" OnClientClick="return ValidateAdd();" OnClick="btnAddFilter_Click" />
                                                    </td>
                                                    <td>
                                                        <asp:Button ID="btnRuleVerify" runat="server" Text="Verify" OnClientClick="return ValidateRuleVerify();" OnClick="btnRuleVerify_Click" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </fieldset>
                                    </td>
                                </tr>
                            </table>


                            <hr />
                            <table>
                                <tr>
                                    <td>
                                        <asp:Button ID="btnSave" runat="server" Text="Save" OnClientClick="return ValidateForm();" OnClick="btnSave_Click" />
                                        <asp:Button ID="btnCancel" runat="server" Text="Cancel"
                                            OnClick="btnCancel_Click" />
                                        <asp:Button ID="btnVerify" runat="server" Text="Verify"
                                            OnClick="btnVerify_Click" />
                                    </td>
                                </tr>
                            </table>
                        </asp:View>
                        <asp:View ID="viewImport" runat="server">
                            <table class="tableFullWidth">
                                <tr>
                                    <td>
                                        <asp:Button ID="btnBack" runat="server" Style="float: right;" Text="Back"
                                            CssClass="input1" OnClick="btnBack_Click" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <table class="tableFullWidth">
                                            <tr>
                                                <td>
                                                    <div class="NoteHead">
                                                        Note *
                                                    </div>
                                                    <div class="NoteBody">
                                                        Columns sequence in the file has to be same as mentioned in File Format Structure.
                                                    <br />
                                                        File formats allowed: .xlsx .
                                                    <br />
                                                        <asp:Literal ID="ltrFileSize" runat="server"></asp:Literal>
                                                    </div>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <br />
                                                    <table class="tableFullWidth">
                                                        <tr>
                                                            <td style="vertical-align: top;">
                                                                <table>
                                                                    <tr>
                                                                        <td>
                                                                            <asp:Label ID="Label10" runat="server" Text="Select File *"></asp:Label>
                                                                        </td>
                                                                        <td>
                                                                            <asp:FileUpload ID="FileUpload1" runat="server" CssClass="input300" />
                                                                        </td>
                                                                        <td>
                                                                            <asp:Button ID="btnUpload" runat="server" Text="Upload" OnClick="btnUpload_Click" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td></td>
                                                                        <td colspan="2">
                                                                            <asp:HyperLink ID="lnkDoc" Font-Bold="false" ForeColor="#006666"
                                                                                Font-Underline="true" runat="server"></asp:HyperLink>
                                                                            <asp:ImageButton ID="imgDelFile" runat="server" ImageUrl="../images/remove.jpg"
                                                                                Height="14px" Width="14px" ToolTip="Remove Attachment" Style="vertical-align: middle;"
                                                                                OnClick="imgDelFile_Click" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td></td>
                                                                        <td colspan="2">
                                                                            <asp:Button ID="btnImportData" runat="server" Text="Import"
                                                                                OnClick="btnImportData_Click" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td></td>
                                                                        <td>
                                                                            <asp:Panel ID="pnlErrorlnk" ScrollBars="Auto" runat="server">
                                                                                Click
                                                                            <asp:HyperLink ID="lnkErrorLog" Font-Bold="false" ForeColor="#006666"
                                                                                    Font-Underline="true" Font-Size="14px" runat="server" Text="here"></asp:HyperLink>
                                                                                to view error log file
                                                                            </asp:Panel>
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </td>
                                                            <td>
                                                                <asp:Literal ID="ltrFileFormatDisp" runat="server"></asp:Literal>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </asp:View>

                    </asp:MultiView>
                </td>
            </tr>
        </table>
        <div>
            <asp:HiddenField ID="hdnRuleId" runat="server" />
            <asp:HiddenField ID="txtHFld" runat="server" />
            <asp:HiddenField ID="hdnUploadedFile" runat="server" />
            <asp:HiddenField ID="hdnUploadFilePath" runat="server" />
            <asp:HiddenField ID="hdnUploadErrorFilePath" runat="server" />
            <asp:HiddenField ID="hdnPopUpVal" runat="server" OnValueChanged="hdnPopUpVal_ValueChanged" />
        </div>
    </div>

    <script type="text/javascript">

        $(document).ready(function () { PageLoad(); });

        //Page load functions here
        function PageLoad() {

            //Sets Operator Descp
            if (document.getElementById(parntId + "ddlOperatorCriteria") != null && document.getElementById(parntId + "ddlOperator") != null) {
                OperatorDesc(3);
            }

            $(getFullJQId('txtNumericValue')).on('keydown', function (e) {
                return AllowDecimalOnly(e);
            });

            $(getFullJQId('txtOrderNo')).on('keydown', function (e) {
                return AllowNumericOnly(e);
            });
        }

        //Add rule validation 
        function ValidateAdd() {

            var strDataType = getValById('ddlFieldName');
            strDataType = strDataType.split('_')[0];

            var strSelText = $("#" + parntId + "ddlFieldName option:selected").text();

            //If nothing selected 
            if (strDataType == "") {
                return SetErrMsg("Please select field name.");
            }

            //Validates numeric field for AppDay for decimal value
            if (strSelText == "AppDay") {

                //Blank Validation
                if (getValById('txtNumericValue').trim() == "") {
                    return SetErrMsg("Value field cannot be blank.");
                }

                //For more the 1 decimal(dot "." )
                if (getValById('txtNumericValue').trim().split('.').length > 2) {
                    return SetErrMsg("Invalid Numeric Value!");
                }

                //To check allowed decimals (.25 , .50 , .75)
                if (getValById('txtNumericValue').trim().split('.').length > 1) {
                    strSelText = getValById('txtNumericValue').trim().split('.')[1];
                    if (strSelText != "25" && strSelText != "50" && strSelText != "75") {
                        return SetErrMsg("Decimal value should either be .25 or .50 or .75 only.");
                    }
                }
            }

            //Same macro validation
            if (strDataType == "System.DateTime") {
                if (getValById("ddlEmpChoice") == "Macro") {
                    if (getValById("ddlFieldName") == getValById("ddlMacro")) {
                        return SetErrMsg("Field name and value macro cannot be same.");
                    }
                }
            }

            //Validates date if date Field available
            if (document.getElementById(parntId + "txtEmpChoiceDate") != null) {
                if (ValidateDate("txtEmpChoiceDate") == false) {
                    return SetErrMsg("Date should be in dd-MMM-yy format.");
                }
            }
        }

        //Add Criteria Validation
        function ValidateAddCriteria() {
            var strDataType = getValById('ddlMaster');
            //If nothing selected 
            if (strDataType == "") {
                return SetErrMsg("Please select master.");
            }

            //Validates for empty master values
            if (document.getElementById(parntId + "txtPopupVal") != null) {
                if (getValById("txtPopupVal").trim() == "") {
                    return SetErrMsg("Value field cannot be blank.");
                }
            }

        }

        //Validate Criteria Verify
        function ValidateCriteriaVerify() {
            if (getValById("txtCriteria") == "") {
                return SetErrMsg("Criteria field cannot be blank to verify.");
            }
        }

        //Validate Add Rule Verify
        function ValidateRuleVerify() {
            if (getValById("txtCustomFilterCondn") == "") {
                return SetErrMsg("Add Rule field cannot be blank to verify.");
            }
        }

        //Form validation
        function ValidateForm() {

            //Validate leave type if not selected
            if (getValById("ddlSpnLeaveType") == "" && getValById("ddlUserLeaveType") == "") {
                return SetErrMsg("Please Select Leave Type.");
            }

            //Rule name blank validation
            if (getValById("txtRuleName").trim() == "") {
                return SetErrMsg("Rule Name cannot be blank.");
            }

            //Restricts number and spl. characters for Rule Name start
            if (!((/^[a-zA-Z]/).test(getValById("txtRuleName").trim()))) {
                return SetErrMsg("Rule Name should start with alphabets only.")
            }

            //Description Validation
            if (getValById('txtDescp').length > 255) {
                return SetErrMsg('Rule Description characters cannot be more than 255.');
            }

            //User rule msg blank validate
            if (getValById("txtRuleMsgUser").trim() == "") {
                return SetErrMsg("User rule message cannot be blank.");
            }

            //Order No. blank Check
            if (getValById("txtOrderNo").trim() == "") {
                return SetErrMsg("Order No. cannot be blank.");
            }

            //Number Validation For Order Number
            if (isNaN(getValById("txtOrderNo"))) {
                return SetErrMsg("Enter number only in Order No.");
            }

            //Rule condition blank validate
            if (getValById("txtCustomFilterCondn") == "") {
                return SetErrMsg("Add Rules cannot be blank.");
            }

            //Rule Length validate
            if (getValById("txtCustomFilterCondn").length > 255) {
                return SetErrMsg("Add Rules characters cannot be more than 255.");
            }

            //2000 char length validation
            if (getValById("txtCriteria").length > 2000) {
                return SetErrMsg("For Criteria characters cannot be more than 2000.");
            }

            //Pair Validation for Add Rule
            var arrPairVals = ['@', '#D', '"'];
            var strFormedCondi = getValById("txtCustomFilterCondn");
            for (var i = 0; i < arrPairVals.length; i++) {
                var PairCount = (strFormedCondi.match(new RegExp(arrPairVals[i], "g")) || []).length;
                if (PairCount % 2 != 0) {
                    return SetErrMsg("Invalid rule please remove extra " + arrPairVals[i] + " from Add Rule.");
                }
            }

            //To check all brackets opened are closed ADD RULE
            var countOpenBrace = (strFormedCondi.match(/[(]/g) || []).length;
            var countCloseBrace = (strFormedCondi.match(/[)]/g) || []).length;
            if (countOpenBrace != countCloseBrace) {
                return SetErrMsg('Invalid rule brackets "( )" not formed properly in Add Rule.');
            }

            //Pair Validation for FOR CRITERIA
            strFormedCondi = getValById("txtCriteria");
            for (var i = 0; i < arrPairVals.length; i++) {
                var PairCount = (strFormedCondi.match(new RegExp(arrPairVals[i], "g")) || []).length;
                if (PairCount % 2 != 0) {
                    return SetErrMsg("Invalid rule please remove extra " + arrPairVals[i] + " from for Criteria.");
                }
            }

            //To check all brackets opened are closed FOR CRITERIA
            var countOpenBrace = (strFormedCondi.match(/[(]/g) || []).length;
            var countCloseBrace = (strFormedCondi.match(/[)]/g) || []).length;
            if (countOpenBrace != countCloseBrace) {
                return SetErrMsg('Invalid rule brackets "( )" not formed properly in For Criteria.');
            }

            //Validation to allow below set of spl. characters only and alphanumeric ADD RULE
            var letters = /^[a-zA-z0-9 .<>()!/%_="@#\-\*\+]+$/;
            if (!getValById("txtCustomFilterCondn").match(letters)) {
                return SetErrMsg("In Add Rules following special characters are not allowed ~ ` [ ] { } ? $ ^ ' ; : , | //");
            }

            //FOR CRITERIA
            if (getValById("txtCriteria") != "") {
                if (!getValById("txtCriteria").match(letters)) {
                    return SetErrMsg("In For Criteria  following special characters are not allowed ~ ` [ ] ? { } $ ^ ' ; : , | \\");
                }
            }

            //Explicit backslash validation
            if ((getValById("txtCustomFilterCondn")).includes('\\')) {
                return SetErrMsg("Backslash \\ not allowed in Add Rules. ");
            }

            //FOR CRITERIA
            if ((getValById("txtCriteria")).includes('\\')) {
                return SetErrMsg("Backslash \\ not allowed in For Criteria. ");
            }

            //Blocks following spl chars [ ] ` ADD RULE
            var strBlockCharRegex = /[\[\]`]/g;
            if (strBlockCharRegex.test(getValById("txtCustomFilterCondn"))) {
                return SetErrMsg("In Add Rule following special characters are not allowed [ ] ` ");
            }
            //FOR CRITERIA
            if (strBlockCharRegex.test(getValById("txtCriteria"))) {
                return SetErrMsg("In For Criteria following special characters are not allowed [ ] ` ");
            }
        }

        //Toggle DDl on radio button selection
        $("[name$='rdbLeaveType']").on("change", function () {
        });

        function toggleLeaveDropDown() {
            if (document.getElementById(parntId + "rdbLeaveType") != null) {
                var rdnName = "ctl00$BodyContentPlaceHolder$rdbLeaveType";
                var SelectedVal = document.querySelector('input[name = "' + rdnName + '"]:checked').value;
                if (SelectedVal == "SpineLeaveType") {
                    $('#trSpnLeaveType').show();
                    $('#trUserLeaveType').hide();
                }
                else {
                    $('#trUserLeaveType').show();
                    $('#trSpnLeaveType').hide();
                }

            }
        }

        //Grid check/uncheck all
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        //Apply datatable
        function dataTableinit() {
            DataTableConfig.defaultSortCol = -1;
            $('.tblGrid').applyDataTable();
        }

        //Open popup window based on dropdown selection
        function openSearch() {
            var PopupOpts = {
                "EmpGrade": "Grade", "EmpBranch": "Branch", "EmpDept": "Department", "EmpDivision": "Division",
                "EmpUnit": "Unit", "EmpCategory": "Category", "EmpGroup": "Group"
            }

            var SelectedField = $(getFullJQId("ddlMaster") + " option:selected").text();
            if (SelectedField != "") {
                var hdnQuery = PopupOpts[SelectedField];
                setTextById("lblErrMsg", "");
                document.getElementById(parntId + "txtHFld").value = parntId + "hdnPopUpVal";
                var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
            else { return SetErrMsg("Please Select Master. "); }
        }

        //Sets Error Msg and Returns False
        function SetErrMsg(msg) {
            setTextById("lblErrMsg", msg);
            return false;
        }

        //Clear Condition
        function ClearCondition(pos) {
            if (pos == 1) {
                $(getFullJQId("txtCriteria")).val("");
            } else if (pos == 2) {
                $(getFullJQId("txtCustomFilterCondn")).val("");
            }
            return false;
        }

        //Displays Operator Description
        function OperatorDesc(pos) {
            var OpDesc = {
                ">": "greater than", ">=": "greater than equal to",
                "<": "less than", "<=": "less than equal to",
                "==": "equal to", "!=": "not equal to"
            };
            if (pos == 1) {
                setTextById("lbloperatorDesc1", OpDesc[getValById("ddlOperatorCriteria")]);
            } else if (pos == 2) {
                setTextById("lbloperatorDesc2", OpDesc[getValById("ddlOperator")]);
            }
            else {
                setTextById("lbloperatorDesc1", OpDesc[getValById("ddlOperatorCriteria")]);
                setTextById("lbloperatorDesc2", OpDesc[getValById("ddlOperator")]);
            }
        }

        function EmptyVal() {
            $(getFullJQId('txtPopupVal')).val('');
        }

        function ValidateCopy() {
            if (getValById("ddlCopyFrom") == "") {
                return SetErrMsg("Please select a value from Copy From dropdown to copy.");
            }
        }

    </script>

</asp:Content>
