#pragma warning disable 1591

    
    
    /// <summary>
    /// PayMast_EmpSubGroup 的類別。
    /// </summary>
    /// <remarks>
    /// 類別中的自動產生欄位。
    /// 若要修改類別欄位，請將類別欄位的宣告
    /// 從 PayrollFormat1/PayMast/EmpSubGroup.aspx.cs 移至 PayrollFormat1/PayMast/EmpSubGroup.aspx.designer.cs。
    /// </remarks>
    public partial class PayMast_EmpSubGroup {
        
        /// <summary>
        /// ScriptManager1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        
        /// <summary>
        /// lblHeader 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblHeader;
        
        /// <summary>
        /// Menu1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Menu Menu1;
        
        /// <summary>
        /// btnSubgrp 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnSubgrp;
        
        /// <summary>
        /// lblView 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblView;
        
        /// <summary>
        /// ddlGroupAccName 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlGroupAccName;
        
        /// <summary>
        /// lbl1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lbl1;
        
        /// <summary>
        /// drpFields 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList drpFields;
        
        /// <summary>
        /// Label3 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label3;
        
        /// <summary>
        /// txtSearch 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtSearch;
        
        /// <summary>
        /// ImageButton1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
        
        /// <summary>
        /// View1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.View View1;
        
        /// <summary>
        /// MultiView2 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.MultiView MultiView2;
        
        /// <summary>
        /// lblMsg0 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblMsg0;
        
        /// <summary>
        /// lblErrMsg0 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblErrMsg0;
        
        /// <summary>
        /// GridView1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.GridView GridView1;
        
        /// <summary>
        /// pnlGrid 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel pnlGrid;
        
        /// <summary>
        /// SqlDataSource1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        
        /// <summary>
        /// MainView 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.View MainView;
        
        /// <summary>
        /// lblMsg 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblMsg;
        
        /// <summary>
        /// lblErrMsg 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblErrMsg;
        
        /// <summary>
        /// Label1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label1;
        
        /// <summary>
        /// ddlGroup 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlGroup;
        
        /// <summary>
        /// Label6 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label6;
        
        /// <summary>
        /// lblGrpAlice 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblGrpAlice;
        
        /// <summary>
        /// Label2 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label2;
        
        /// <summary>
        /// txtSubGroup 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtSubGroup;
        
        /// <summary>
        /// Label5 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label5;
        
        /// <summary>
        /// txtCost 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtCost;
        
        /// <summary>
        /// Label4 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label4;
        
        /// <summary>
        /// txtRemark 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtRemark;
        
        /// <summary>
        /// btnSave 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnSave;
        
        /// <summary>
        /// btnCancel 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnCancel;
        
        /// <summary>
        /// EditView 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.View EditView;
        
        /// <summary>
        /// MultiView1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.MultiView MultiView1;
        
        /// <summary>
        /// hdnSubGroupId 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnSubGroupId;
        
        /// <summary>
        /// hdnGrp1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnGrp1;
        
        /// <summary>
        /// hdnGrp2 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnGrp2;
        
        /// <summary>
        /// hdnGrp3 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnGrp3;
        
        /// <summary>
        /// hdnGrp4 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnGrp4;
        
        /// <summary>
        /// hdnGrp5 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnGrp5;
        
        /// <summary>
        /// hdnSubGroupName 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField hdnSubGroupName;
        
        /// <summary>
        /// UpdatePanel1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        
        /// <summary>
        /// lblMsg1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblMsg1;
        
        /// <summary>
        /// lblErrMsg1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblErrMsg1;
        
        /// <summary>
        /// btnBack 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnBack;
        
        /// <summary>
        /// Div1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div1;
        
        /// <summary>
        /// ltrFileSize 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ltrFileSize;
        
        /// <summary>
        /// lnkSampleFile 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink lnkSampleFile;
        
        /// <summary>
        /// Div2 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div2;
        
        /// <summary>
        /// Label7 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label7;
        
        /// <summary>
        /// FileUpload1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
        
        /// <summary>
        /// btnUpload 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnUpload;
        
        /// <summary>
        /// lnkDoc 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink lnkDoc;
        
        /// <summary>
        /// imgDelFile 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.ImageButton imgDelFile;
        
        /// <summary>
        /// lnkErrorLog 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink lnkErrorLog;
        
        /// <summary>
        /// View3 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.View View3;
        
        /// <summary>
        /// MultiView3 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生欄位。
        /// 若要修改，請將欄位宣告從設計器檔案中移到程式碼後置檔。
        /// </remarks>
        protected global::System.Web.UI.WebControls.MultiView MultiView3;
    }
