<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="CompPolicyDoc" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="navbar_files/jquery-3.7.0.min.js" type="text/javascript"></script>
    <link href="navbar_files/ChatApp/ChatAppsStyle.css" rel="stylesheet" type="text/css" />
    <link href="navbar_files/MainDashboard.css?v=602" rel="stylesheet" type="text/css" />
     
    <style>
        .pdfPreviewContainer {
            display: inline;
        }

        .modal-open .popover {
            z-index: 2040 !important;
        }
    </style>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label2" runat="server" Text="Corporate guidelines"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Literal ID="Literal1" runat="server"></asp:Literal>
                    <div id="Literal">
                    </div>
                </td>
            </tr>
            <tr>
                <td align="right">
                    <asp:LinkButton ID="LinkButton1" runat="server" BackColor="White" ForeColor="Gray" PostBackUrl="~/Start_New.aspx">Back to Home</asp:LinkButton>
                    &nbsp;
                </td>
            </tr>
            <tr style="height: 20px">
                <td></td>
            </tr>
        </table>
    </div>
    
    <asp:HiddenField ID="hdnDocID" runat="server" Value="0" />
    <div class="modal fade custModalstyle recalc-confirm" id="myDocAccModal" tabindex="-1" role="dialog" aria-labelledby="myModalLabel"
        aria-hidden="true" style="box-shadow: none; border: none; width: 45%;z-index: 2065 !important;">
        <div class="modal-dialog">
            <div class="modal-content">
                <div class="modal-header">
                    <span class="modal-title">Confirm
                    </span>
                </div>
                <div class="modal-body">
                    <asp:Label ID="Label1" runat="server" Font-Size="Large" Text="Are you sure you want to Accept this policy document?"></asp:Label>
                </div>
                <div class="modal-footer">
                    <br />
                    <table>
                        <tr>
                            <td>
                                <button type="button" class="btn btn-success" data-dismiss="modal" onclick="SaveDocAcceptance(-1);" style="height: 100%;">
                                    Yes</button>
                            </td>
                            <td>
                                <button type="button" class="btn btn-warning" data-dismiss="modal" onclick="SaveDocAcceptance(-10);" style="height: 100%;">
                                    No</button>
                            </td>
                        </tr>
                    </table>
                </div>
            </div>
        </div>
    </div>

    <asp:HiddenField ID="hdnIsPolicyDocsHTML" runat="server" />
    <script type="text/javascript">
        function HidePopOver() {
            console.log(this);
            $('.message').popover('hide');
        }
        function ShowPopover(e) {

            var _this = e;

            $(_this).parent().popover('show');

        }

        if ($('#ctl00_BodyContentPlaceHolder_hdnIsPolicyDocsHTML').val() != "Y") {
            NewPolicyDocs();
        }
        function NewPolicyDocs() {
            $('#Literal').html("<img src='Images/waiting.gif' style='margin-top:0' class='custImgLoader' height='75px'>");

            var PolicyDocMethod = "FillPolicyDocs_New";
            $.ajax({
                method: "POST",
                url: "GarsaLinService.asmx/" + PolicyDocMethod,
                contentType: 'application/json; charset=utf-8',
                dataType: 'json',
                data: "{'isDashboard': -1}"
            }).done(function (response) {
                var contentId = '#divCorpGuide';
                if (response.d != undefined) {
                    if (response.d.length == 0) {

                    } else {
                        $("#Literal").html(response.d.replace("Other Documents...", ""));
                        var containerWidth = $('.SpineTabBody').width();
                        $("[data-toggle=popover]").each(function (i, obj) {
                            $(this).popover({
                                html: true,
                                trigger: 'manual',
                                placement: 'bottom',
                                content: function () {
                                    var id = $(this).attr('id')
                                    return $(this).find('.boxFrame').html();
                                }
                            }).on("show.bs.popover", function () {
                                $('.custObject').width(containerWidth - 130);
                                $(this).data("bs.popover").tip().css("max-width", containerWidth - 100 + "px");
                            })
                        });
                    }
                }

            }).fail(function (jqXHR, textStatus, errorThrown) {
                console.log("Request: " + jqXHR + "\n\nStatus: " + textStatus + "\n\nError: " + errorThrown);
            }).always(function () {

            });
        }


        function SaveDocAcceptance(DocId) {
            
            try {
                
                if (DocId > 0) {
                    $('#ctl00_BodyContentPlaceHolder_hdnDocID').val(DocId);
                    $('#myDocAccModal').modal('show');
                        return false;
                }
                if (DocId == -10) {
                    DocId = $('#ctl00_BodyContentPlaceHolder_hdnDocID').val();
                    var chkclass1 = ".chkacc" + DocId;
                    $(chkclass1).prop('checked', false);
                    return false;
                }
                if (DocId == -1) {
                    DocId = $('#ctl00_BodyContentPlaceHolder_hdnDocID').val();
                    var chkclass = ".chkacc" + DocId;
                     
                    var obj = { docid: DocId };
                    $.ajax({
                        type: "POST",
                        url: "CompPolicyDoc.aspx/SaveDocAcceptances",
                        data: JSON.stringify(obj),
                        contentType: "application/json; charset=utf-8",
                        dataType: "json",
                        success: function (response) {
                            if (response.d == "0") {
                                messageMgr.ShowError(messageMgr.SaveError);
                                $('#ctl00_BodyContentPlaceHolder_hdnDocID').val(0);
                            } else if (response.d == "1") {
                                $(chkclass).prop('disabled', true);
                                messageMgr.ShowSuccess('Document Accepted Successfully.');                               
                                $('.popover').css('display', 'none');
                                $('#ctl00_BodyContentPlaceHolder_hdnDocID').val(0);
                                if ($('#ctl00_BodyContentPlaceHolder_hdnIsPolicyDocsHTML').val() != "Y") {
                                    NewPolicyDocs();
                                }
                            }
                        }
                    });
                }
                else {
                    $(chkclass).prop('checked', false);
                }
            } catch (e) {
                alert(e);
            }
        }
    </script>
</asp:Content>
