/*
 * Renders the privacy policy control as one block of fixed markup. The constructor records which
 * markup file the control stands for. When ASP.NET sets the control up, FrameworkInitialize runs
 * the base setup and then __BuildControlTree. That method adds a single LiteralControl holding the
 * whole modal dialog and its inline script. The tree holds no server controls, so no part of the
 * text can be reached from code, and any change to wording or layout goes into that one literal
 * string.
 */
namespace ASP
{
    /// <summary>
    /// The page-side class of the privacy policy control (code-behind PrivacyPolicy): its generated class did not
    /// ship, so it is written here in the same form as the disclaimer's; the policy text is its markup's
    /// (264_part/src/PrivacyPolicy.ascx), which holds no server controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrols_privacypolicy_ascx : global::PrivacyPolicy
    {
        /// <summary>
        /// ASP.NET creates the control through this parameterless constructor, so the path is in
        /// place before FrameworkInitialize runs.
        /// </summary>
        public usercontrols_privacypolicy_ascx()
        {
            // TemplateControl uses this app-relative path to find the control's own folder, which
            // "~/" and relative URLs resolved against the control depend on. It must match the
            // .ascx location shown.
            this.AppRelativeVirtualPath = "~/UserControls/PrivacyPolicy.ascx";
        }

        /// <summary>
        /// Passes the text through IParserAccessor.AddParsedSubObject, the same route the page
        /// parser gives to literal text, so the literal becomes the control's only child and is
        /// written out unchanged at render time. The string is a C# verbatim string, so each
        /// doubled quote "" is emitted as a single quote. Inline styles set the dialog to
        /// display:block and its close icon to display:none, so it renders open with only the Ok
        /// button visible. The script enables the element with id myButton once the scroll
        /// container reaches its bottom. For example, with scrollHeight 1200 and clientHeight 500,
        /// scrolling to scrollTop 700 gives 700 + 500 &gt;= 1200, which triggers it.
        /// </summary>
        private void __BuildControlTree(usercontrols_privacypolicy_ascx __ctrl)
        {
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"<div class=""modal"" id=""myModalPP"" style=""display: block; height: 570px; width: 800px; overflow: hidden; left: 45%; top: 40%;"">
    <div class=""modal-dialog"" style=""width: 800px; height: 640px; margin: 0px;"">
        <div class=""modal-contentUA"" style=""top: 0% !important;"">
            <div class=""header headerUA"">
                <h2 class=""title titleUA m-0"" style=""text-align: left !important; padding: 1px 0px 1px 10px;"">Privacy Policy
                    <i id=""imgClosePP"" class=""fa fa-close close"" data-dismiss=""modal"" style=""color: black !important; font-size: 20px !important; padding: 2px 15px 2px 6px; font-style: normal;display:none;"">
                        <span id=""spnClosePPX"">X</span>
                    </i></h2>
            </div>
            <div class=""contentUA"" id=""scrollContainer"">
                <p>Northwind Software Co.  is committed to protecting the privacy of users of our Northwind HRMS and Northwind Fixed Assets software. This Privacy Policy outlines how we collect, use, maintain, and disclose information from users   of our Site.</p>
                <h2>1. Personal Identification Information</h2>
                <p>We may collect personal identification information from Users in various ways, including when they:</p>
                <ul class=""ulUA"">
                    <li>Visit our Site</li>
                    <li>Register on the Site</li>
                    <li>Fill out a form</li>
                    <li>Respond to a survey</li>
                    <li>Engage in other activities, services, features, or resources we provide</li>
                </ul>
                <p>Users may be asked for details such as name, email address, mailing address, and phone number. Users can visit our Site anonymously. We will collect personal identification information only if voluntarily submitted. Users may refuse to provide such information, though this may prevent them from engaging in certain Site-related activities.</p>
                <h2>2. Non-Personal Identification Information</h2>
                <p>We may collect non-personal identification information whenever Users interact with our Site. This may include:</p>
                <ul class=""ulUA"">
                    <li>Browser type</li>
                    <li>Type of computer or device used</li>
                    <li>Technical details about Users' connection to our Site, such as the operating system and Internet service provider</li>
                </ul>

                <h2>3. Web Browser Cookies</h2>
                <p>Our Site may use ""cookies"" to enhance User experience. Cookies are stored on Users’ devices for record-keeping and tracking purposes. Users can choose to set their web browsers to refuse cookies or notify them when cookies are being sent. However, disabling cookies may affect the functionality of the Site.</p>
                <h2>4. How We Use Collected Information</h2>
                <p>Northwind Software may use Users' personal information for the following purposes:</p>
                <ul class=""ulUA"">
                    <li><strong>To operate our Site –</strong> Ensuring content is displayed correctly.</li>
                    <li><strong>To improve customer service –</strong> Enhancing our ability to respond to inquiries.</li>
                    <li><strong>To personalize user experience – </strong>Understanding how Users interact with our services.</li>
                    <li><strong>To improve our Site – </strong>Implementing feedback to enhance products and services.</li>
                    <li><strong>To manage promotions, surveys, or other features – </strong>Sending relevant information Users have agreed to receive.</li>
                    <li><strong>To send periodic emails – </strong>Responding to inquiries, questions, and other requests.</li>
                </ul>

                <h2>5. How We Protect Your Information</h2>
                <p>We adopt appropriate security measures to protect against unauthorized access, alteration, disclosure, or destruction of personal information, usernames, passwords, transaction data, and other information stored on our Site.</p>

                <h2>6. Sharing Your Personal Information</h2>
                <p>We do not sell, trade, or rent Users' personal identification information. However, we may:</p>
                <ul>
                    <li>Share aggregated demographic information not linked to personal identification information.</li>
                    <li>Use third-party service providers for business operations (e.g., email newsletters, surveys), sharing information with these providers only for limited purposes with User consent.</li>
                </ul>
                <h2>7. Electronic Newsletters</h2>
                <p>If Users opt-in to our mailing list, they may receive emails containing company news, updates, and related product or service information. Users can unsubscribe at any time by following the instructions provided in emails:</p>

                <h2>8. Third-Party Websites</h2>
                <p>Our Site may contain links to third-party websites. We do not control these sites and are not responsible for their content or practices. These websites have their own privacy policies, and Users interact with them at their own risk.</p>

                <h2>9. Changes to This Privacy Policy</h2>
                <p>Northwind Software Co. reserves the right to update this Privacy Policy at any time. When changes occur, we will post a notification on our Site. Users should check this page periodically to stay informed. Continued use of the Site after changes are posted constitutes acceptance of the updated policy.</p>

                <h2>10. Your Acceptance of These Terms</h2>
                <p>By using this Site, you agree to this Privacy Policy. If you do not agree, please do not use our Site. Continued use of the Site following policy updates signifies acceptance of the changes.</p>

                <h2>11. Contacting Us</h2>
                <p>For any questions regarding this Privacy Policy, our practices, or your interactions with our Site, please contact us at:</p>

                <p><strong>Northwind Software Co.</strong></p>
                <p>info@northwind.example</p>
            </div>
            <div class=""button-container"">
                <input type='button' id='myButtonPP' value='Ok' class=""BtnPolicy"">
            </div>
        </div>
    </div>
</div>

<script type=""text/javascript"">
    document.getElementById('scrollContainer').addEventListener('scroll', function () {
        const container = this;
        const button = document.getElementById('myButton');

        if (container.scrollTop + container.clientHeight >= container.scrollHeight) {
            button.disabled = false;
        }
    });
</script>
"));
        }

        /// <summary>
        /// ASP.NET calls this once as the control is set up, before its Init and later lifecycle
        /// events. Building the tree here means the literal exists before those events run.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            // Runs the base setup before any children are added, so the framework state it
            // prepares is in place when the tree is built.
            base.FrameworkInitialize();
            // Without this call the control would have no children and would render nothing.
            this.__BuildControlTree(this);
        }
    }
}
