<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="Leave_LeaveIncrmUtility" ViewStateEncryptionMode="Always"
    MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script language="javascript" src="../Scripts/csscript.js" type="text/javascript"></script>



    <link href="../css/Style.css" rel="stylesheet" type="text/css" />
    <link rel="stylesheet" href="../css/TGrid.css" />

    <script language="javascript" src="../Scripts/SpineerpScripts.js" type="text/javascript"></script>

    <script language="javascript" src="../Scripts/JScript.js" type="text/javascript"></script>

    <link href="../css/Style.css" rel="stylesheet" type="text/css" />
    <link rel="stylesheet" href="../css/TGrid.css" />

    <script language="javascript" src="../Scripts/SpineerpScripts_part1.js?v=<%= System.Guid.NewGuid().ToString() %>" type="text/javascript"></script>

    <script language="javascript" src="../Scripts/JScript1.js" type="text/javascript"></script>

    <script type="text/javascript">
       function onCalendarShown() {
    
    var cal = $find("calendar1");
    //Setting the default mode to month
    cal._switchMode("months", true);
    
    //Iterate every month Item and attach click event to it
    if(cal._monthsBody)
      for(var i = 0; i < cal._monthsBody.rows.length; i++) {
         var row = cal._monthsBody.rows[i];
         for(var j = 0; j < row.cells.length; j++) {
             $RemoveHandler(row.cells[j].firstChild, "click", call);
             $addHandler(row.cells[j].firstChild, "click", call);
         }
        }
    
  }
  
  function onCalendarHidden() {
    var cal = $find("calendar1");
    //Iterate every month Item and remove click event from it
    if(cal._monthsBody)
      for(var i = 0; i < cal._monthsBody.rows.length; i++) {
         var row = cal._monthsBody.rows[i];
         for(var j = 0; j < row.cells.length; j++) {
             $RemoveHandler(row.cells[j].firstChild, "click", call);
         }
       }
  }
   
   function call(eventElement) {
  var target = eventElement.target;
  switch(target.mode) 
  {
    case "month":
      var cal = $find("calendar1");
      var month = (target.month - 1);
      var year = cal._visibleDate.getFullYear();
      cal._selectedDate = new Date(year, month, 1);
      //Iterate every month Item and remove click event from it
            if(cal._monthsBody)
                for(var i = 0; i < cal._monthsBody.rows.length; i++) {
               var row = cal._monthsBody.rows[i];
                for(var j = 0; j < row.cells.length; j++) {
                $RemoveHandler(row.cells[j].firstChild, "click", call);
                }
            }
                         
       cal._switchMonth(new Date(year, month, 1)); 
      
      cal._blur.post(true);
      cal.raiseDateSelectionChanged();
      break;
   }
 }
    </script>

    <script language="javascript" type="text/javascript">
        function findCtl(id) {
            var el = document.getElementById(id);
            if (el == null) {
                el = document.querySelector('[id$="_' + id + '"]');
            }
            return el;
        }

        function openEmployeeSearch(controlID, textID, flag,Empflag) {
            var val1;
            var type = "width=1150,height=750,resizable=yes,statusbar=no,copyhistory=no,menubar=no,scrollbars=yes";
            if(findCtl('txtCompanyName').value=="")
            {
                findCtl('txtCompanyName').focus();
                alert('Select Company');
                return false;
            }
            var empStatus = findCtl('hdnEmpStatus').value;
            if(empStatus != "Left" && empStatus != "Joinee")
            {
                empStatus = "All";
            }
             
            if (findCtl('txtCompanyName').value === "")
            {
                val1 = 0;
            }
            else
            {
                val1 = (findCtl('txtCompanyName').value);
            }
          var gen= findCtl('rdoEmp');
             var inputs = gen.getElementsByTagName("input");
             var sel=0;
             for(var i = 0;i<inputs.length;i++)
             {
                if(inputs[i].checked)
                {
                    sel = inputs[i].value;
                }
             }

                var empDDse = "AllEmps";
                if (controlID == "HdnEmpDD") {
                    empDDse = "Employees";
                }
                return window.open('../Spine/EmployeeSearchByXtraGrid.aspx?type=' + type + '&SearchFlag=' + flag + '&Status=' + empStatus + '&Empflag=' + Empflag + '&val1=' + val1 +'&sel='+sel +'&empDDse='+empDDse, null, type);

        }
    </script>

    <script type="text/javascript">
        function genSumm() {
            var btn = findCtl('btnGenerate');
            if (btn == null) return true;
            if (btn.getAttribute("data-disable") != "default") return true;
            if (typeof (Page_BlockSubmit) == "boolean" && Page_BlockSubmit) {
                btn.removeAttribute("disabled");
                return false;
            }
            btn.setAttribute("disabled", "disabled");

            document.getElementById('dataspn').innerHTML = "Wait please, Leave Generation is in process... ";
            document.getElementById('statusBorder').style.display = "block";
            fill();
            callmyDIV();
            return true;
        }

        var ctr = 0;
        function fill() {
            if (ctr == 0) {

                ctr = ctr + 1;
                changesize();
                setTimeout("fill()", 350);
            }
        }

        var barWidth = 10;
        var barMax = 450;
        function changesize() {

            if (barWidth <= barMax) {
                document.getElementById('status').style.width = barWidth + "px";
                barWidth = barWidth + 5;
                setTimeout("changesize()", 50);
            }
            if (barWidth > barMax) {
                document.getElementById('status').style.visibility = 'hidden';
            }
        }

    </script>
    <style type="text/css">
        #dataspn
        {
            padding: 4px;
            padding-top: 6px;
            padding-bottom: 5px;
        }
        #statusBorder
        {
            width: 450px;
            height: 15px;
            display: none;
            border-width: 1px;
            border-style: solid;
            border-color: #3399FF;
            margin: 1px;
            overflow: auto;
            padding: 1px;
        }
        #statusFill
        {
            width: 495px;
            height: 30px;
            margin: 1px;
            overflow: auto;
        }
        #status
        {
            width: 15px;
            height: 15px;
            background: #6699FF;
            margin: 0px;
            overflow: auto;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <table class="SpineTabBody">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="lblHeader" runat="server" Text="Leave Increment Utility"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <div id="divHead" runat="server" class="NoteHead">
                    Note *
                </div>
                <div id="divNote" runat="server" class="NoteBody">
                    <ul>
                        <li>Selected For Month should not be processed.
                        </li>
                        <li>Lock month will not be available for selection.
                        </li>
                        <li>Utility will process record(s) based on grade wise and employee wise leave setting.
                        </li>
                        <li>Utility will process only for live employee(s) for selected Month.
                        </li>
                    </ul>
                </div>
            </td>
        </tr>
        <tr style="height: 40px">
            <td class="padTop10 padBotm10">
                <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                <asp:Label ID="lblMsg" runat="server" CssClass="spnMsg" ForeColor="#006699"></asp:Label>
                <asp:Label ID="lblUnPrcLog" runat="server" CssClass="spnMsg" ForeColor="#006699"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <table>
                    <tr>
                        <td>
                            <asp:Label ID="Label1" runat="server" Text="For Month *"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="lForPeriod" CssClass="input300" runat="server" ReadOnly="True"></asp:TextBox>
                        </td>
                        <td>
                            <asp:ImageButton ID="ImageButton1" runat="server" OnClientClick="openPeriodSearch('HdnForPeriod','txtHFld','MonthPeriod')"
                                ImageUrl="../Images/emp1.gif" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="lblcompany" runat="server" Text="Company Name" ToolTip="Company Name"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="txtCompanyName" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                        </td>
                        <td>
                            <asp:ImageButton ID="ImageButton10" runat="server" OnClientClick="openPeriodSearch('HdnCompany','txtHFld','Company')"
                                ImageUrl="../Images/emp1.gif" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="lGrade" CssClass="input300" runat="server" ReadOnly="True"></asp:TextBox>
                        </td>
                        <td>
                            <asp:ImageButton ID="ImageButton2" runat="server" OnClientClick="openSearch('HdnGrade','txtHFld','Grade')"
                                ImageUrl="../Images/emp1.gif" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="lBranch" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                        </td>
                        <td>
                            <asp:ImageButton ID="ImageButton3" runat="server" OnClientClick="openSearch('HdnBranch','txtHFld','Branch')"
                                ImageUrl="../Images/emp1.gif" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="lDept" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                        </td>
                        <td>
                            <asp:ImageButton ID="ImageButton4" runat="server" OnClientClick="openSearch('HdnDept','txtHFld','Department')"
                                ImageUrl="../Images/emp1.gif" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="lDivision" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                        </td>
                        <td>
                            <asp:ImageButton ID="ImageButton5" runat="server" OnClientClick="openSearch('HdnDivision','txtHFld','Division')"
                                ImageUrl="../Images/emp1.gif" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="lUnit" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                        </td>
                        <td>
                            <asp:ImageButton ID="ImageButton6" runat="server" OnClientClick="openSearch('HdnUnit','txtHFld','Unit')"
                                ImageUrl="../Images/emp1.gif" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="lCategory" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                        </td>
                        <td>
                            <asp:ImageButton ID="ImageButton7" runat="server" OnClientClick="openSearch('HdnCategory','txtHFld','Category')"
                                ImageUrl="../Images/emp1.gif" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="lGroup" CssClass="input300" runat="server" ReadOnly="True"></asp:TextBox>
                        </td>
                        <td>
                            <asp:ImageButton ID="ImageButton8" runat="server" OnClientClick="openSearch('HdnGroup','txtHFld','Group')"
                                ImageUrl="../Images/emp1.gif" />
                        </td>
                    </tr>
                    <tr>
                        <td class="tdwidth cStatusHeight">Status
                        </td>
                        <td colspan="2">
                            <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0"
                                CellSpacing="0" AutoPostBack="True" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                <asp:ListItem Text="All" Value=""></asp:ListItem>
                                <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                            </asp:RadioButtonList>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label11" runat="server" Text="Employee" ToolTip="Employee Name"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="lEmp" CssClass="input300" runat="server" ReadOnly="true"></asp:TextBox>
                        </td>
                        <td>
                            <asp:ImageButton ID="ImageButton9" runat="server" OnClientClick="openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')"
                                ImageUrl="../Images/emp1.gif" />
                        </td>
                    </tr>
                    <tr style="height: 10px">
                        <td colspan="2"></td>
                    </tr>
                </table>
                <table width="750px" class="SpineTabBody">
                    <tr>
                        <td colspan="2">
                            <fieldset style="width: 45%;">
                                <legend>Select Leave Type *</legend>
                                <table style="padding-top: 5px; padding-bottom: 5px">
                                    <tr>
                                        <td style="width: 50px;">
                                            <asp:CheckBox ID="chkAllowPL" Text="PL" Checked="true" runat="server" />
                                        </td>
                                        <td style="width: 50px;">
                                            <asp:CheckBox ID="chkAllowCL" Text="CL" Checked="true" runat="server" />
                                        </td>
                                        <td style="width: 50px;">
                                            <asp:CheckBox ID="chkAllowSL" Text="SL" Checked="true" runat="server" />
                                        </td>
                                        <td style="width: 50px;">
                                            <asp:CheckBox ID="chkAllowOL" Text="OL" Checked="true" runat="server" />
                                        </td>
                                        <td style="width: 50px;">
                                            <asp:CheckBox ID="chkAllowCO" Text="CO" Checked="true" runat="server" />
                                        </td>
                                        <td style="width: 50px;">
                                            <asp:CheckBox ID="chkAllowL1" Text="L1" Checked="true" runat="server" />
                                        </td>
                                        <td style="width: 50px;">
                                            <asp:CheckBox ID="chkAllowL2" Text="L2" Checked="true" runat="server" />
                                        </td>
                                        <td style="width: 50px;">
                                            <asp:CheckBox ID="chkAllowL3" Text="L3" Checked="true" runat="server" />
                                        </td>
                                        <td style="width: 50px;">
                                            <asp:CheckBox ID="chkAllowL4" Text="L4" Checked="true" runat="server" />
                                        </td>
                                        <td style="width: 50px;">
                                            <asp:CheckBox ID="chkAllowL5" Text="L5" Checked="true" runat="server" />
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2">
                            <asp:CheckBox ID="chkDeleteRec" Text=" Delete existing records and Regenerate" runat="server" />
                        </td>
                    </tr>
                    <tr style="height: 10px">
                        <td colspan="2">
                            <hr />
                        </td>
                    </tr>

                    <tr>
                        <td colspan="2">
                            <asp:Button runat="server" ID="btnGenerate" Text="Start Process" OnClientClick="return genSumm();"
                                data-disable="default" />
                            <asp:Button runat="server" ID="btnReset" Text="Reset" data-disable="default" OnClick="btnReset_Click" />
                            <asp:Button runat="server" ID="btnBack" Text="Back" data-disable="default" OnClick="btnBack_Click" />
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2">
                            <div style="padding: 6px;">
                                <p>
                                </p>
                            </div>
                            <span id="dataspn"></span>
                            <div id="statusBorder">
                                <div id="statusFill">
                                    <div id="status">
                                    </div>
                                </div>
                            </div>
                            <div id="myDiv">
                            </div>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    <asp:HiddenField ID="txtHFld" runat="server" />
    <asp:HiddenField ID="hdnFilterCond" runat="server" />
    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
    <asp:HiddenField ID="HdnForPeriod" runat="server" OnValueChanged="HdnForPeriod_ValueChanged" />
    <asp:HiddenField ID="hdnCall" runat="server" Value="hr" />
    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
    <asp:HiddenField ID="hdnEmpStatus" runat="server" Value="" />
    <asp:HiddenField ID="HdnCompany" runat="server" OnValueChanged="HdnCompany_ValueChanged" />
</asp:Content>
