<%@ Page Language="C#" MasterPageFile="~/Candidate/MasterPage.master" Title="Candidate master page try" %>
<script runat="server">
    // A candidate's session as the candidate sign-in leaves it (test page only).
    protected void Page_PreInit(object sender, EventArgs e)
    {
        Session["ProviderName"] = "C001";
        Session["CandidateID"] = "77";
        Session["CandidateEmail"] = "candidate@example.org";
        Session["VacancyCode"] = General.EncodeData("V-12");
    }
</script>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <p id="tryCandidateBody">Inside the candidate master page</p>
</asp:Content>
