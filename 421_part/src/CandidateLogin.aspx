<%@ Page Language="C#" AutoEventWireup="true" EnableSessionState="False" EnableViewState="true" Inherits="Candidate_CandidateLogin" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<!DOCTYPE html >
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Candidate Onboard</title>
    <meta name="viewport" content="width=device-width, initial-scale=1" />


    <link rel="stylesheet" href="../navbar_files/V502/Fonts/fontawesome-free-5.7.1-web/css/all.min.css" />
    <link rel="stylesheet" href="plugins/sweetalert2-theme-bootstrap-4/bootstrap-4.min.css" />
    <link rel="stylesheet" href="css/adminlte.min.css?v=1" />

    <link rel="stylesheet" href="../navbar_files/V502/toastr/toastr.min.css" />

    <script type="text/javascript" src="../navbar_files/jquery-3.7.0.min.js"></script>
    <script type="text/javascript" src="../navbar_files/bootstrap.min.js"></script>
    <script type="text/javascript" src="plugins/sweetalert2/sweetalert2.min.js"></script>
    <script type="text/javascript" src="../navbar_files/V502/toastr/toastr.min.js"></script>



    <link rel="shortcut icon" type="image/x-icon" href="Images/Calrilor3.ico" />
    <script type="text/javascript">
        function ValidateForm() {
            document.getElementById("lblError").innerHTML = "";
        }
    </script>
    <script type="text/javascript">
        window.history.forward();

        $(function () {
            $('[data-toggle="tooltip"]').tooltip();
        });
    </script>
    <script type="text/javascript">
        function ViewPopUp(title, msg, type) {
            Swal.fire({ title: title, text: msg, icon: type, confirmButtonText: 'Ok' });

            return false;
        }

        function ViewInterviewSchedule(str) {
           
            Swal.fire({
                title: 'Vacancy Code is already Associated for this email address',
                text: "Do you want to Continue!",
                icon: 'warning',               
                showCancelButton: str === 'CC',
                allowEscapeKey: false,
                allowOutsideClick: false,
                confirmButtonColor: '#28a74',
                cancelButtonColor: '#6e7881',
                confirmButtonText: 'Yes'
            }).then((result) => {
                if (result.dismiss === Swal.DismissReason.cancel) {
                 
                    window.open("../Login.aspx","_self");
                }
                else {                    
                    window.open("CandidateMaster.aspx?Profile=o2_MwvaHHrTyAQ-3qUDdcQ","_self");
                }

            })
        };

        let timerOn = true;

        function timer(remaining) {
            var m = Math.floor(remaining / 60);
            var s = remaining % 60;

            m = m < 10 ? '0' + m : m;
            s = s < 10 ? '0' + s : s;
            document.getElementById('timer').innerHTML = m + ':' + s;
            remaining -= 1;

            if (remaining >= 0 && timerOn) {
                setTimeout(function () {
                    timer(remaining);
                }, 1000);
                return;
            }

            if (!timerOn) {
                return;
            }

            // Do timeout stuff here
            document.getElementById("BtnBack").click();
            return false;
        }

    </script>

    <style type="text/css">
        #lblUserkKey {
            display: inline-block;
            color: #ccdcd8;
            opacity: 0.3;
        }

        .tooltip-inner {
            max-width: 350px !important;
            margin-left: 85px;
        }


        .hiddnTopMargin {
            margin-top: 4%;
        }

        .cardBorderRadius {
            border-radius: 0.6rem;
        }

        .cardBodyBorderStyle {
            border-radius: 10px;
            border-style: outset;
        }

        .lblValidTime {
            color: #007bff;
            font-size: 21px;
        }

        .btn {
            border-radius: 30px;
        }    
        
        .login-logo, .register-logo {
            font-size: 2.0rem;
        }

    </style>
</head>
<body class="hold-transition login-page bgColor">

    <div class="login-box">
        <div class="login-logo">
            <asp:Label runat="server" ID="spnLogin">Candidate Onboard</asp:Label>
            <asp:Label runat="server" ID="spnLogin1"></asp:Label>
        </div>
        <!-- /.login-logo -->

        <div class="card cardBorderRadius">
            <div class="card-body login-card-body cardBodyBorderStyle">
                <p class="login-box-msg">
                    <asp:Label ID="lbl" runat="server" for="exampleInputEmail1">Name *</asp:Label>
                </p>
                <form id="loginform" runat="server">
                    <asp:MultiView ID="MultiView1" runat="server">
                        <asp:View ID="View1" runat="server">
                            <asp:Label ID="lblError" runat="server" Visible="False" CssClass="btn btn-danger toastsDefaultDanger"></asp:Label>

                            <div class="mb-3 hiddnTopMargin">
                            </div>

                            <div class="input-group mb-3">

                                <asp:TextBox ID="txtCorporateId" runat="server" CssClass="form-control" placeholder="Corporate ID"
                                    MaxLength="60"></asp:TextBox>
                                <div class="input-group-append">
                                    <div class="input-group-text">
                                        <span class="fas fa-landmark"></span>
                                    </div>
                                </div>
                            </div>

                            <div class="row">
                                <!-- /.col -->
                                <div class="input-group mb-3">
                                    <asp:Button ID="BtnFirstLogin" CssClass="btn btn-primary btn-block" OnClick="BtnFirstLogin_Click" Text="Go" runat="server" default="true" OnClientClick="return ViewModalPopUp();" />
                                </div>
                                <!-- /.col -->
                            </div>
                        </asp:View>
                        <asp:View ID="View2" runat="server">
                            <div class="input-group mb-3">
                                <asp:TextBox ID="txtVacancyCode" runat="server" CssClass="form-control" placeholder="Vacancy Code"
                                    MaxLength="60"></asp:TextBox>
                                <div class="input-group-append">
                                    <div class="input-group-text">
                                        <span class="fas fa-landmark"></span>
                                    </div>
                                </div>
                            </div>

                            <div class="row">
                                <!-- /.col -->
                                <div class="input-group mb-3">
                                    <asp:Button ID="btnSecondLogin" runat="server" CssClass="btn btn-primary btn-block  "
                                        Text="Go" type="button" default="true" OnClick="btnSecondLogin_Click" />
                                </div>
                                <!-- /.col -->
                            </div>
                        </asp:View>
                        <asp:View ID="View3" runat="server">

                            <div class="input-group mb-3">
                                <asp:Literal ID="Literal_content"
                                    runat="server"></asp:Literal>
                            </div>
                            <div class="row">
                                <!-- /.col -->
                                <div class="input-group mb-3">
                                    <asp:Button ID="btnThirdLogin" runat="server" CssClass="btn btn-primary btn-block  "
                                        Text="Go" type="button" default="true" OnClick="btnThirdLogin_Click" />
                                </div>
                                <!-- /.col -->
                            </div>
                        </asp:View>
                        <asp:View ID="View4" runat="server">
                            <div class="input-group mb-3">

                                <asp:TextBox ID="txtEmail" runat="server" CssClass="form-control" placeholder="Email Address"
                                    MaxLength="60"></asp:TextBox>
                                <div class="input-group-append">
                                    <div class="input-group-text">
                                        <span class="fas fa-envelope"></span>
                                    </div>
                                </div>
                            </div>

                            <div class="row">
                                <!-- /.col -->
                                <div class="input-group mb-3">
                                    <asp:Button ID="btnFourthLogin" runat="server" CssClass="btn btn-primary btn-block  "
                                        Text="Go" type="button" default="true" OnClick="btnFourthLogin_Click" />
                                </div>
                                <!-- /.col -->
                            </div>
                        </asp:View>
                        <asp:View ID="View5" runat="server">
                            <div class="row">
                                <div class="input-group mb-3">
                                    <asp:Button ID="btnGenerateOTP" runat="server" CssClass="btn btn-primary btn-block  "
                                        Text="Generate OTP" default="true" OnClick="btnGenerateOTP_Click" Visible="False" />
                                </div>
                            </div>
                            <div class="row" style="display: none;">
                                <asp:Button ID="BtnBack" CssClass="btn btn-primary btn-block" OnClick="BtnBack_Click" Text="Back" runat="server" default="true" />
                            </div>
                            <div class="row">
                                <asp:TextBox ID="txtOTP" runat="server" type="password" CssClass="form-control"
                                    placeholder="Enter OTP" MaxLength="6"></asp:TextBox>
                            </div>
                            <div class="row">
                                <div>OTP Valid Till = <span id="timer"></span></div>
                            </div>


                            <div class="input-group mb-3">
                            </div>

                            <div class="row">
                                <!-- /.col -->
                                <div class="input-group mb-3">
                                    <asp:Button ID="btnFifthLogin" runat="server" CssClass="btn btn-primary btn-block  "
                                        Text="Go" type="button" default="true" OnClick="btnFifthLogin_Click" />
                                </div>                                
                                <!-- /.col -->
                            </div>
                        </asp:View>
                        <asp:View ID="View6" runat="server">
                            <div class="input-group mb-3">

                                <asp:TextBox ID="Txt_PanNo" runat="server" CssClass="form-control" placeholder="Pan Number" MaxLength="60" Style="text-transform: uppercase"></asp:TextBox>
                                <div class="input-group-append">
                                    <div class="input-group-text">
                                        <span class="fas fa-id-card"></span>
                                    </div>
                                </div>
                            </div>
                            <div class="input-group mb-3">
                                <asp:Label ID="lblNote" runat="server" Text="Name *" for="exampleInputEmail1" Style="font-size: small"></asp:Label>
                            </div>

                            <div class="row">
                                <!-- /.col -->
                                <div class="input-group mb-3">
                                    <asp:Button ID="btnSixthLogin" runat="server" CssClass="btn btn-primary btn-block  "
                                        Text="Go" type="button" default="true" OnClick="btnSixthLogin_Click" />
                                </div>
                                <!-- /.col -->
                            </div>
                        </asp:View>
                    </asp:MultiView>
                    <asp:HiddenField ID="hdnProviderName" runat="server" />
                    <asp:HiddenField ID="hdnCall" runat="server" />
                    <asp:HiddenField ID="hdnCode" runat="server" />
                </form>

            </div>
        </div>

    </div>
</body>



<!-- /.login-box -->
</html>
