#pragma warning disable 1591

public partial class ShowCalender {
    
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
    
    private global::System.Web.UI.WebControls.Calendar _Calendar1;

    private global::System.Web.UI.WebControls.TextBox _TextBox1;

    private global::System.Web.UI.HtmlControls.HtmlForm _form1;

    /// <summary>
    /// Control Calendar1.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Calendar Calendar1 {
        get {
            return _Calendar1;
        }
        set {
            if (_Calendar1 != null) {
                _Calendar1.Unload -= this.Calendar1_Unload;
                _Calendar1.SelectionChanged -= this.Calendar1_SelectionChanged;
            }
            _Calendar1 = value;
            if (_Calendar1 != null) {
                _Calendar1.Unload += this.Calendar1_Unload;
                _Calendar1.SelectionChanged += this.Calendar1_SelectionChanged;
            }
        }
    }

    /// <summary>
    /// Control TextBox1.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.TextBox TextBox1 {
        get {
            return _TextBox1;
        }
        set {
            _TextBox1 = value;
        }
    }

    /// <summary>
    /// Control form1.
    /// </summary>
    protected virtual global::System.Web.UI.HtmlControls.HtmlForm form1 {
        get {
            return _form1;
        }
        set {
            _form1 = value;
        }
    }
}
#pragma warning restore 1591
