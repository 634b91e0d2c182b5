<%@ Page Title="" Language="C#" MasterPageFile="~/Candidate/MasterPage.master" AutoEventWireup="true" Inherits="Letters" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <div>
        <asp:Literal ID="Literal_Letters" runat="server"></asp:Literal>
    </div>
    <div class="modal fade custModalstyle" id="myModal" tabindex="-1" role="dialog" aria-labelledby="myModalLabel"
        aria-hidden="true" style="box-shadow: none; border: none; width: 45%;">
        <div class="modal-dialog">
            <div class="modal-content">
                <div class="modal-header SpineTDLight" style="padding: 5px">
                    <h4 class="modal-title">Confirmation
                    </h4>
                </div>
                <div class="modal-body">
                    <label id="lblConfirmMsg">Are you sure want to accept this letter?</label>
                </div>
                <div class="modal-footer">
                    <br />
                    <table>
                        <tr>
                            <td>
                                <input type="button" id="btnYes" value="Yes" class="btn btn-primary" onclick="SelectedCheckBox()" />
                            </td>
                            <td>
                                <input type="button" id="btnNo" value="No" class="btn btn-default" onclick="HidePopUp()" />
                            </td>
                        </tr>
                    </table>
                </div>
            </div>
        </div>
    </div>
    <asp:HiddenField ID="hdnUrlPath" runat="server" />
</asp:Content>
