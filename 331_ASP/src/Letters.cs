/// <summary>
/// Lists the letters stored for the candidate held in session and records which ones the candidate
/// accepts. On first load, Page_Load points a hidden field at the letter folder under the decoded
/// DocWebPath and fills a literal with card markup that FillLetters_Literal builds from the
/// candidate's letter list. Each card links to fdm.aspx for download and has an "I Accept" checkbox
/// whose value is the letter's code and file name joined by a hyphen. The static page method
/// UpdateLetters takes those values comma-joined, checks each against a freshly loaded letter list
/// and updates them one at a time. Both paths read ProviderName and CandidateID from session.
/// </summary>
public class Letters : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    protected global::System.Web.UI.WebControls.Literal Literal_Letters;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnUrlPath;
    
    private CyleZa.CandidateMasterCS objCandidateMaster = null;
    
    private System.Text.StringBuilder sb = null;
    
    /// <summary>
    /// Relative folder of candidate letters, with leading and trailing backslashes so a file name
    /// can be appended directly; it is used for the hidden field, the link path and the download
    /// path.
    /// </summary>
    private string Recr_CanLetterDocPath = @"\LetterTemplate\CanLetter\";
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected AlreRex.MvcApplication ApplicationInstance {
        get {
            return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// The master page's title label is set on every request, but the hidden path and letter markup
    /// are built only on the first load. Postbacks keep the rendered literal from view state rather
    /// than reloading the list.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label l = ((System.Web.UI.WebControls.Label)(Page.Master.FindControl("lblMasterName1")));
        l.Text = "Letters";
        if ((IsPostBack == false)) {
            // Gives client script the letter folder's web location, such as the decoded DocWebPath
            // followed by \LetterTemplate\CanLetter\.
            this.hdnUrlPath.Value = (General.DecodeData(System.Convert.ToString(Session["DocWebPath"])) + Recr_CanLetterDocPath);
            this.Literal_Letters.Text = this.FillLetters_Literal();
        }
    }
    
    // Fill Letters
    private string FillLetters_Literal() {
        // Returns the whole card block as one HTML string, starting with an "Available Letters"
        // header. It loads letter rows for the session's CandidateID through a CandidateMasterCS
        // built from ProviderName and uses the first table of the result.
        string strLetters = "";
        string subjectlink = "";
        sb = new System.Text.StringBuilder();
        System.Text.StringBuilder sburl = new System.Text.StringBuilder();
        objCandidateMaster = new CyleZa.CandidateMasterCS(System.Convert.ToString(Session["ProviderName"]));
        System.Data.DataTable dtletter = objCandidateMaster.FillLetterList(System.Convert.ToInt32(Session["CandidateID"])).Tables[0];
        string filename = "";
        string chklname = "";
        this.sb.Clear();
        this.sb.Append("<div class=\'card\'>");
        this.sb.Append("<div class=\'card-header border-transparent\'>");
        this.sb.Append("<div class=\'utf-headline-display-inner-item\'>Available Letters</div>");
        this.sb.Append("<div class=\'card-tools\'>");
        this.sb.Append("</div>");
        this.sb.Append("</div>");
        // With no rows, only the card header is returned.
        if ((dtletter.Rows.Count > 0)) {
            for (int i = 0; (i < dtletter.Rows.Count); i++) {
                // Cards go two per row. An even index opens a new row div before its card, and an
                // odd index closes that row after its card (below), so indexes 0 and 1 share a
                // row, 2 and 3 the next, and so on. The two branches build the same card markup.
                if (((i % 2) 
                            == 0)) {
                    this.sb.Append("<div class=\'row\'>");
                    this.sb.Append("<div class=\'col-lg-5 col-md-6 col-sm-6 col-12\'>");
                    this.sb.Append("<div class=\'small-box bg-info\'>");
                    this.sb.Append("<a href = \'#\' class=\'small-box-footer\'>");
                    this.sb.Append(("<h2>" 
                                    + (System.Convert.ToString(dtletter.Rows[i]["let_sub"].ToString()) + "</h2>")));
                    this.sb.Append("</a>");
                    this.sb.Append("<div class=\'inner\'>");
                    // The date column is formatted as, for example, 05-Mar-2024.
                    this.sb.Append(("<p>Date:- " 
                                    + (string.Format("{0:dd-MMM-yyyy}", dtletter.Rows[i]["dt"]) + "</p>")));
                    subjectlink = (General.DecodeData(System.Convert.ToString(Session["DocWebPath"])) + (Recr_CanLetterDocPath + System.Convert.ToString(dtletter.Rows[i]["file_name"].ToString())));
                    filename = System.Convert.ToString(dtletter.Rows[i]["file_name"].ToString());
                    // sburl is reused for each card, so it is emptied before the download URL is
                    // built.
                    sburl.Remove(0, sburl.Length);
                    sburl.Append("../fdm.aspx?fpath=");
                    // Both the folder-relative path and the bare file name are encoded before they
                    // go into the fdm.aspx query string.
                    sburl.Append(General.EncodeData((Recr_CanLetterDocPath + System.Convert.ToString(filename))));
                    sburl.Append("&fname=");
                    sburl.Append(General.EncodeData(System.Convert.ToString(filename)));
                    this.sb.Append(("<a href=\'" 
                                    + (sburl.ToString() + ("\'>" + System.Convert.ToString(dtletter.Rows[i]["file_name"].ToString())))));
                    this.sb.Append("</a>");
                    this.sb.Append("</div>");
                    this.sb.Append("<div class=\'small-box-footer\'>");
                    // The checkbox value, for example 12-offer.pdf, is the exact form that
                    // UpdateLetters expects and matches against the candidate's letters.
                    chklname = (System.Convert.ToString(dtletter.Rows[i]["code"].ToString()) + ("-" + filename));
                    // An already accepted letter (IsOfferAccepted of "1") shows a checked,
                    // disabled box. Any other value renders an unchecked box.
                    if ((System.Convert.ToString(dtletter.Rows[i]["IsOfferAccepted"].ToString()) == "1")) {
                        this.sb.Append(((("<label><input type=\'checkbox\' class=\'myCheck\' checked=true, disabled=true, name=\'" 
                                        + (filename + "\' value=\'")) 
                                        + (chklname + "\' onClick=\'ViewPopUp()\'> I Accept </label>"))));
                    }
                    else {
                        this.sb.Append(((("<label><input type=\'checkbox\' class=\'myCheck\' name=\'" 
                                        + (filename + "\' value=\'")) 
                                        + (chklname + "\' onClick=\'ViewPopUp()\'> I Accept </label>"))));
                    }
                    this.sb.Append("</div>");
                    this.sb.Append("</div>");
                    this.sb.Append("</div>");
                }
                else {
                    this.sb.Append("<div class=\'col-lg-5 col-md-6 col-sm-6 col-12\'>");
                    this.sb.Append("<div class=\'small-box bg-info\'>");
                    this.sb.Append("<a href = \'#\' class=\'small-box-footer\'>");
                    this.sb.Append(("<h2>" 
                                    + (System.Convert.ToString(dtletter.Rows[i]["let_sub"].ToString()) + "</h2>")));
                    this.sb.Append("</a>");
                    this.sb.Append("<div class=\'inner\'>");
                    this.sb.Append(("<p>Date:- " 
                                    + (string.Format("{0:dd-MMM-yyyy}", dtletter.Rows[i]["dt"]) + "</p>")));
                    subjectlink = (General.DecodeData(System.Convert.ToString(Session["DocWebPath"])) + (Recr_CanLetterDocPath + System.Convert.ToString(dtletter.Rows[i]["file_name"].ToString())));
                    filename = System.Convert.ToString(dtletter.Rows[i]["file_name"].ToString());
                    sburl.Remove(0, sburl.Length);
                    sburl.Append("../fdm.aspx?fpath=");
                    sburl.Append(General.EncodeData((Recr_CanLetterDocPath + System.Convert.ToString(filename))));
                    sburl.Append("&fname=");
                    sburl.Append(General.EncodeData(System.Convert.ToString(filename)));
                    this.sb.Append(("<a href=\'" 
                                    + (sburl.ToString() + ("\'>" + System.Convert.ToString(dtletter.Rows[i]["file_name"].ToString())))));
                    this.sb.Append("</a>");
                    this.sb.Append("</div>");
                    this.sb.Append("<div class=\'small-box-footer\'>");
                    chklname = (System.Convert.ToString(dtletter.Rows[i]["code"].ToString()) + ("-" + filename));
                    if ((System.Convert.ToString(dtletter.Rows[i]["IsOfferAccepted"].ToString()) == "1")) {
                        this.sb.Append(((("<label><input type=\'checkbox\' class=\'myCheck\' checked=true, disabled=true, name=\'" 
                                        + (filename + "\' value=\'")) 
                                        + (chklname + "\' onClick=\'ViewPopUp()\'> I Accept </label>"))));
                    }
                    else {
                        this.sb.Append(((("<label><input type=\'checkbox\' class=\'myCheck\' name=\'" 
                                        + (filename + "\' value=\'")) 
                                        + (chklname + "\' onClick=\'ViewPopUp()\'> I Accept </label>"))));
                    }
                    this.sb.Append("</div>");
                    this.sb.Append("</div>");
                    this.sb.Append("</div>");
                }
                // Closes the row opened by the previous even index.
                if (((i % 2) 
                            != 0)) {
                    this.sb.Append("</div>");
                }
            }
        }
        strLetters = sb.ToString();
        return strLetters;
    }
    
    // For Accept Letters SOPs
    [System.Web.Services.WebMethod()]
    public static string UpdateLetters(string CanCode) {
        // The flag is set when a value is rejected or an update fails, and not on success. The
        // method returns an empty string when every value succeeds and an error text otherwise.
        bool blnSuccess = false;
        string msg = "";
        string ProviderName = System.Web.HttpContext.Current.Session["ProviderName"].ToString();
        CyleZa.CandidateMasterCS objCandidateMaster = new CyleZa.CandidateMasterCS(ProviderName);
        System.Data.DataTable dtletter = objCandidateMaster.FillLetterList(System.Convert.ToInt32(System.Web.HttpContext.Current.Session["CandidateID"])).Tables[0];
        // Rebuilds the candidate's own code-filename values from the database, so only letters
        // listed for the session's candidate can be updated.
        System.Collections.Generic.HashSet<string> candidateLetters = new System.Collections.Generic.HashSet<string>();
        for (int r = 0; (r < dtletter.Rows.Count); r++) {
            candidateLetters.Add((System.Convert.ToString(dtletter.Rows[r]["code"].ToString()) + ("-" + System.Convert.ToString(dtletter.Rows[r]["file_name"].ToString()))));
        }
        // CanCode is a comma-joined list of checkbox values. An empty string splits into one empty
        // entry, which never matches a set entry because every entry contains a hyphen, so it
        // yields the error message.
        string[] split = CanCode.Split(',');
        string[] split_sec;
        for (int i = 0; (i < split.Length); i++) {
            // The first value not in the set stops the loop. Updates already made for earlier
            // values stay applied.
            if ((candidateLetters.Contains(split[i]) == false)) {
                blnSuccess = true;
                break;
            }
            // For 12-offer.pdf, split_sec[0] is "12", which is parsed as the integer code, and
            // split_sec[1] is "offer.pdf", which is passed as the file name.
            split_sec = split[i].Split('-');
            if ((objCandidateMaster.UpdateLetters(System.Convert.ToInt32(split_sec[0]), System.Convert.ToString(split_sec[1])) == false)) {
                blnSuccess = true;
                break;
            }
        }
        // The message is returned to the calling client script in place of the empty success
        // result.
        if ((blnSuccess == true)) {
            msg = "* Unable To Update Record, Please Contact Administrator";
        }
        return msg;
    }
}
