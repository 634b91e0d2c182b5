<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Disclaimer.ascx.cs" Inherits="UserControls_Disclaimer" %>
<style type="text/css">
    p
    {
        direction: ltr;
        unicode-bidi: embed;
        word-spacing: 0px;
        line-height: normal;
        font-family:"Times New Roman";
        font-size:medium;
        font-variant:normal;
        font-weight:normal;
        letter-spacing:normal;
        orphans:2;
        text-indent:0px;
        text-transform:none;
        white-space:normal;
        widows:2;
        word-spacing:0px;
        -webkit-text-stroke-width:0px;
    }
    #Button1
    {
        width: 64px;
        height: 29px;
    }
</style>
<table width="80%" cellspacing="0" cellpadding="0">
    <tr>
        <td width="8">
            &nbsp;
        </td>
        <td height="20">
            &nbsp;<span class="style1"><b>Disclaimer</b></span>
        </td>
    </tr>
    <tr>
        <td width="8">
            &nbsp;
        </td>
        <td>
            <p class="pMsoNormal">
                <b><span style="font-size:11.0pt">Materials on the site are provided
                &quot;as is.&quot;</span></b></p>
            <p class="pMsoNormal">
                &nbsp;-------------------------------------------------------------------</p>
            <p class="pMsoNormal">
                <span style="font-size:11.0pt">ExampleCo Services and its suppliers make
                no warranties or representations of any kind whatsoever to remote visitors, express or implied, that any access to or use of or
                 information derived from any part of 
                the Content in the Services will be uninterrupted or error-free, that defects 
                will be corrected, or that any Content accessible through the Services or any 
                publication available through the Services is free from viruses or other harmful
                 components. ExampleCo Services, its suppliers, and its third party service providers 
                make no warranties or representation of any kind:</span></p>
            <p align="center" class="pMsoNormal">
                <span style="font-size:11.0pt">* regarding the performance, suitability, or 
                reliability of any Content in the Services; and<br />
                * that any Content or feature of the Services will continue to be made 
                available. </span>
            </p>
            <p class="pMsoNormal">
                <span style="font-size:11.0pt">Neither ExampleCo Services or its suppliers, 
                or its third party service providers assume any duties, obligations, damages, 
                costs, and liabilities of any kind including without limitation direct, indirect,
                 exemplary, or consequential damages that may result from the use of or inability 
                to use the Services or Content in the Services or from any action or decision 
                taken as a result of using the Services or Content in the Services.</span></p>
            <p>
                &nbsp;-------------------------------------------------------------------<br />
                <span style="font-size:11.0pt; font-weight: bold;">Trademarks</span><br />
                &nbsp;</p>
            <p class="pMsoNormal">
                <span style="font-size:11.0pt">This site contains the trademarks, service marks, 
                logos and copyrighted works (&quot;Marks&quot;) of others. Nothing 
                contained on this site should be construed as granting, by implication or otherwise,
                 any license or right to use any Mark.</span></p>
            <p class="pMsoNormal">
                &nbsp;-------------------------------------------------------------------<br />
                <span style="font-size:11.0pt"><b>If you make a linkyourwebpage</b> on the Site, 
                you must be aware of and understand that certain information on the Site is 
                protected by worldwide copyright laws, treaty provisions, and other intellectual 
                property and proprietary rights (&quot;IP Rights&quot;). </span>
            </p>
            <p class="pMsoNormal">
                &nbsp;-------------------------------------------------------------------<br />
                <span style="font-size:11.0pt">By establishing a link to this site you 
                acknowledge and agree that nothing you see or read at this site should be construed as granting by implication or otherwise any right to use the information, including without 
                limitation on the ExampleCo Services name, symbols, or marks without the express written
                 consent of the owner of such IP Rights.</span></p>
            <p class="pMsoNormal">
                &nbsp;-------------------------------------------------------------------<br />
                <span style="font-size:11.0pt"><b>You acknowledge that persons accessing this site may not rely upon any content that they obtain from the Site.</b></span></p>
            <p class="pMsoNormal">
                &nbsp;-------------------------------------------------------------------</p>
            <p class="pMsoNormal">
                <span style="font-size:11.0pt">Rights, obligations, duties and/or liabilities 
                of any persons arising from a relationship with ExampleCo Services or non-ExampleCo Services must
                 be determined by the individual contents and any <b>arrangements entered </b>into by the persons involved. 
                The information contained in the Site is provided to remote visitors on an as is 
                basis.</span></p>
            <p class="pMsoNormal">
                &nbsp;-------------------------------------------------------------------</p>
            <p class="pMsoNormal">
                <b><span style="font-size:11.0pt">Please also review the other disclaimers 
                contained on this web site concerning specific information on our site.</span></b></p>
            <p class="pMsoNormal">
                &nbsp;-------------------------------------------------------------------</p>
            <p class="pMsoNormal">
                <b><span style="font-size:11.0pt">By using this site, you expressly consent to 
                ExampleCo Services publishing your testimonial.</span></b></p>
            <p class="pMsoNormal">
                &nbsp;----------------------------------------------------------------------</p>
            <div align="center">
            </div>
        </td>
    </tr>
</table>
