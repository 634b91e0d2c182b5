public partial class Training_AddSubTopic {
    
    /// <summary>
    /// ScriptManager1 control.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// lblheading control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblheading;
    
    /// <summary>
    /// lblErr control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblErr;
    
    /// <summary>
    /// lblMsg control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblMsg;
    
    /// <summary>
    /// Menu1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Menu Menu1;
    
    /// <summary>
    /// GridView1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.GridView GridView1;
    
    /// <summary>
    /// View1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.View View1;
    
    /// <summary>
    /// lblTopics control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblTopics;
    
    /// <summary>
    /// txtTopics control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtTopics;
    
    /// <summary>
    /// ImageButton1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    
    /// <summary>
    /// lblSubTopic control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblSubTopic;
    
    /// <summary>
    /// txtSubTopic control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtSubTopic;
    
    /// <summary>
    /// lblSubTopicDesc control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblSubTopicDesc;
    
    /// <summary>
    /// txtSubTopicDesc control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtSubTopicDesc;
    
    /// <summary>
    /// btnSave control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnSave;
    
    /// <summary>
    /// btnCancel control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnCancel;
    
    /// <summary>
    /// View2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.View View2;
    
    /// <summary>
    /// MultiView1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    
    /// <summary>
    /// SqlDataSource1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    
    /// <summary>
    /// txtHFld control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    
    /// <summary>
    /// hdnFilterCond control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    
    /// <summary>
    /// hdnSubTopicId control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnSubTopicId;
    
    /// <summary>
    /// hdnTopicId control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnTopicId;
    
    /// <summary>
    /// hdnBackPageMnu control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    
    /// <summary>
    /// UpdatePanel1 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
