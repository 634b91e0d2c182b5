<%@ Control Language="C#" AutoEventWireup="true" CodeFile="UserAgreement.ascx.cs"
    Inherits="UserControls_UserAgreement" %>
<table width="80%" cellspacing="0" cellpadding="0">
    <tr>
        <td width="8">
            &nbsp;
        </td>
        <td height="20">
            &nbsp;<span class="style1"><b>User Agreement</b></span>
        </td>
    </tr>
    <tr>
        <td>
            &nbsp;
        </td>
        <td>
            This is the standard User Agreement and Privacy Policy for the ExampleCo.
            ExampleCo Services is subject to the ExampleCo.
            User Agreement. The following applies in addition to, not in lieu of the Other
            United States Laws and Regulations Control the Content.
            <p>
                The content of the Services is based in the United States and is controlled
                and administered by ExampleCo Services from its offices within the State of Kerala,
                India. ExampleCo Services makes no representation that Content in the Services is
                appropriate or available for use in other locations. Those who access or use the
                Services from other jurisdictions do so on their own initiative and are responsible
                for compliance with local laws and regulations. Unless otherwise expressly stated,
                all materials featured or otherwise made a part of the Services are copyrighted
                works of ExampleCo Services, its suppliers, licensors, and its third-party service
                providers.
            </p>
        </td>
    </tr>
</table>
