/*
 * Handles part of a performance appraisal page: it removes uploaded documents whose names travel
 * in hidden fields, deletes goal documents from disk, and fills the score tiles that show the self
 * rating, up to five approval-level ratings and an HR rating. Hidden fields carry the selected
 * employee, period, workflow stages and caller role across postbacks, and every handler reads them
 * back with numeric conversions. Each data object is built from the "Provider" session value, so
 * that value must be set before any handler runs. FillAprRatingAndScore needs objAppraisalTrans
 * assigned and the hidden fields populated before it is called.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Text;
    using System.Collections.Generic;
    using SpineCommon;
    using System.Web.SessionState;
    
    #line 2 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    
    #line default
    #line hidden
    
    #line 3 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    
    #line default
    #line hidden
    
    #line 4 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    
    #line default
    #line hidden
    
    #line 5 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    using System.Text;
    
    #line default
    #line hidden
    
    #line 6 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    
    #line default
    #line hidden
    
    #line 7 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 8 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 9 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    using SpineWorkFlow;
    
    #line default
    #line hidden
    
    #line 10 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    using HRUserSetup;
    
    #line default
    #line hidden
    
    #line 11 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    using SynoDor;
    
    #line default
    #line hidden
    
    #line 12 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    using BridaFen;
    
    #line default
    #line hidden
    
    #line 13 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    using GeneraFunctions;
    
    #line default
    #line hidden
    
    #line 14 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    using System.Data;
    
    #line default
    #line hidden
    
    #line 15 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    using System.Data.SqlClient;
    
    #line default
    #line hidden
    
    #line 16 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    
    #line default
    #line hidden
    
    #line 17 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    using System.Transactions;
    
    #line default
    #line hidden
    
    
    #line 1 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class PMS_Appraisal : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        #line hidden
        
        #line 144 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Receives the self rating as text; FillAprRatingAndScore reparses it with Conversion.Val
        /// before formatting, so it must hold a number or "0".
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblRatingSelf1;
        
        #line default
        #line hidden
        
        #line 145 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Self-rating tile, always left visible and recoloured with a fixed background on each
        /// refresh.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingSelf1;
        
        #line default
        #line hidden
        
        #line 147 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Spacer beside the first approval-level tile; it is hidden together with that tile when
        /// no first level exists.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead11;
        
        #line default
        #line hidden
        
        #line 1590 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// First approval-level rating, filled from WtgRating1; it pairs with divRatingHead11.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblRatingHead11;
        
        #line default
        #line hidden
        
        #line 1591 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Tile for the first approval level; it turns grey with "N.A" when the employee has not
        /// reached stage 1.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead11;
        
        #line default
        #line hidden
        
        #line 1595 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead12;
        
        #line default
        #line hidden
        
        #line 1705 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Second-level rating from WtgRating2; note it pairs with divRatingHead12, not with a div
        /// named Head21.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblRatingHead21;
        
        #line default
        #line hidden
        
        #line 1706 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Tile for the second level, shown or hidden by the hdnMaxwStage &gt;= 2 test.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead12;
        
        #line default
        #line hidden
        
        #line 1710 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead13;
        
        #line default
        #line hidden
        
        #line 1820 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Third-level rating from WtgRating3, paired with divRatingHead13.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblRatingHead31;
        
        #line default
        #line hidden
        
        #line 1821 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead13;
        
        #line default
        #line hidden
        
        #line 1825 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead14;
        
        #line default
        #line hidden
        
        #line 1935 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Fourth-level rating from WtgRating4, paired with divRatingHead14.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblRatingHead41;
        
        #line default
        #line hidden
        
        #line 1936 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead14;
        
        #line default
        #line hidden
        
        #line 1940 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead15;
        
        #line default
        #line hidden
        
        #line 2050 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Fifth-level rating from WtgRating5, paired with divRatingHead15.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblRatingHead51;
        
        #line default
        #line hidden
        
        #line 2051 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead15;
        
        #line default
        #line hidden
        
        #line 2055 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// HR rating, filled from HRWtgRating only when hdnCallFrm is "hr"; otherwise it shows
        /// "N.A".
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblRatingHr1;
        
        #line default
        #line hidden
        
        #line 2056 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// HR tile; unlike the level tiles it is never hidden, only greyed.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHr1;
        
        #line default
        #line hidden
        
        #line 2613 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Caller role compared against "hr", "head" and "self"; any other value is handled like
        /// "hr" for the query but like a head for which ratings are read.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
        
        #line default
        #line hidden
        
        #line 2615 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Workflow stage the employee has reached; parsed with Convert.ToInt32, so an empty value
        /// throws FormatException.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hdnEmpWStage;
        
        #line default
        #line hidden
        
        #line 2617 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Highest workflow stage configured; read with Conversion.Val in the tile tests (empty
        /// counts as 0) but with Convert.ToInt32 when the caller is "head".
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hdnMaxwStage;
        
        #line default
        #line hidden
        
        #line 2624 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Employee id, converted to int for the database calls; it must be numeric.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hdnSelectedEmployee;
        
        #line default
        #line hidden
        
        #line 2630 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Appraisal period id, converted to int alongside the employee id.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hdnSelectedPeriod;
        
        #line default
        #line hidden
        
        #line 2726 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// File name of the second uploaded document; cleared after a successful delete so the
        /// refresh shows no file in that slot.
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hdnHODDocName2;
        
        #line default
        #line hidden
        
        #line 2728 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        protected global::System.Web.UI.WebControls.HiddenField hdnHODDocName3;
        
        #line default
        #line hidden
        
        #line 2730 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        protected global::System.Web.UI.WebControls.HiddenField hdnHODDocName4;
        
        #line default
        #line hidden
        
        #line 2732 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        protected global::System.Web.UI.WebControls.HiddenField hdnHODDocName5;
        
        #line default
        #line hidden
        
        
        #line 688 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Removes the document named in hdnHODDocName2: the database entry is cleared first, and
        /// the file is deleted only once that update reports success.
        /// </summary>
        protected void imgDelFile2_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            
            #line 689 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            
            #line default
            #line hidden
            #line 689 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            // The data object is built from the session provider string; the same pattern repeats
            // in each delete handler.
            SynoDor.AppraisalProcess objDB = null; objDB = new SynoDor.AppraisalProcess(Convert.ToString(Session["Provider"]));
            
            #line default
            #line hidden
            
            #line 691 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            
            #line default
            #line hidden
  
                // Nothing happens unless the stored name is a plain file name and the file exists;
                // a missing file or a name with path characters leaves the page unchanged and
                // shows no message.
                if (IsDocFileName(hdnHODDocName2.Value) && General.CheckFileExists(General.GetUserDataPath(PMSAppraisal_DocPath, hdnHODDocName2.Value)))
                {
                    //Delete file from database
                    if (!(objDB.saveHodDocs("", Convert.ToInt32(hdnSelectedEmployee.Value), Convert.ToInt32(hdnSelectedPeriod.Value),
                          Convert.ToInt32(hdnEmpWStage.Value))))
                    {
                        // Passing an empty name to saveHodDocs is the clearing step; if it returns
                        // false the file on disk is left in place.
                        Message.ShowError(this, "* Document not saved", "Error");
                    }
                    else
                    {
                        // The file is removed only after the database no longer refers to it; if
                        // this fails, the error is shown and the hidden field keeps the name.
                        if (!(General.DeleteFile(General.GetUserDataPath(PMSAppraisal_DocPath, hdnHODDocName2.Value))))
                        {
                            Message.ShowError(this, "Record not deleted", "Error");
                        }
                        else
                        {
                            // Clearing the name before the refresh keeps ShowUploadedDocument from
                            // listing the removed file.
                            hdnHODDocName2.Value = string.Empty;                            
                            ShowUploadedDocument();                            
                        }
                    }      
                }
            
            #line 713 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            
            #line default
            #line hidden
        }
        
        #line 716 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Same flow as imgDelFile2_Click, applied to the name in hdnHODDocName3.
        /// </summary>
        protected void imgDelFile3_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            
            #line 717 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            
            #line default
            #line hidden
            #line 717 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            SynoDor.AppraisalProcess objDB = null; objDB = new SynoDor.AppraisalProcess(Convert.ToString(Session["Provider"]));
            
            #line default
            #line hidden
            
            #line 719 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            
            #line default
            #line hidden
  
                // The name must pass IsDocFileName and exist on disk under PMSAppraisal_DocPath
                // before anything is changed.
                if (IsDocFileName(hdnHODDocName3.Value) && General.CheckFileExists(General.GetUserDataPath(PMSAppraisal_DocPath, hdnHODDocName3.Value)))
                {
                    //Delete file from database
                    if (!(objDB.saveHodDocs("", Convert.ToInt32(hdnSelectedEmployee.Value), Convert.ToInt32(hdnSelectedPeriod.Value), 
                          Convert.ToInt32(hdnEmpWStage.Value))))
                    {
                        // saveHodDocs receives the same arguments as in the other delete handlers;
                        // a false result stops before the file is touched.
                        Message.ShowError(this, "* Document not saved", "Error");
                    }
                    else
                    {
                        if (!(General.DeleteFile(General.GetUserDataPath(PMSAppraisal_DocPath, hdnHODDocName3.Value))))
                        {
                            Message.ShowError(this, "Record not deleted", "Error");
                        }
                        else
                        {
                            // Cleared only after both the database update and the file delete have
                            // returned true.
                            hdnHODDocName3.Value = string.Empty;                            
                            ShowUploadedDocument();
                        }
                    }            
                }
            
            #line 742 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            
            #line default
            #line hidden
        }
        
        #line 745 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Same flow as imgDelFile2_Click, applied to the name in hdnHODDocName4.
        /// </summary>
        protected void imgDelFile4_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            
            #line 746 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            
            #line default
            #line hidden
            #line 746 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            SynoDor.AppraisalProcess objDB = null; objDB = new SynoDor.AppraisalProcess(Convert.ToString(Session["Provider"]));
            
            #line default
            #line hidden
            
            #line 748 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            
            #line default
            #line hidden
  
                // Convert.ToInt32 on the employee, period and stage fields inside this block
                // throws on empty or non-numeric input, and this handler catches nothing.
                if (IsDocFileName(hdnHODDocName4.Value) && General.CheckFileExists(General.GetUserDataPath(PMSAppraisal_DocPath, hdnHODDocName4.Value)))
                {
                    //Delete file from database                  
                    if (!(objDB.saveHodDocs("", Convert.ToInt32(hdnSelectedEmployee.Value), Convert.ToInt32(hdnSelectedPeriod.Value),
                          Convert.ToInt32(hdnEmpWStage.Value))))
                    {
                        // The database update failed, so the file and the stored name are both
                        // kept.
                        Message.ShowError(this, "* Document not deleted", "Error");
                    }
                    else
                    {
                        if (!(General.DeleteFile(General.GetUserDataPath(PMSAppraisal_DocPath, hdnHODDocName4.Value))))
                        {
                            Message.ShowError(this, "Record not deleted", "Error");
                        }
                        else
                        {
                            // Only reached when the database update and the file delete both
                            // succeed.
                            hdnHODDocName4.Value = string.Empty;                            
                            ShowUploadedDocument();
                        }
                    }      
                }
            
            #line 771 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            
            #line default
            #line hidden
        }
        
        #line 774 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Same flow as imgDelFile2_Click, applied to the name in hdnHODDocName5.
        /// </summary>
        protected void imgDelFile5_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            
            #line 775 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            
            #line default
            #line hidden
            #line 775 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            SynoDor.AppraisalProcess objDB = null; objDB = new SynoDor.AppraisalProcess(Convert.ToString(Session["Provider"]));
            
            #line default
            #line hidden
            
            #line 777 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            
            #line default
            #line hidden
  
                // Both checks must pass; a name such as "..\\x.pdf" fails IsDocFileName and the
                // click does nothing.
                if (IsDocFileName(hdnHODDocName5.Value) && General.CheckFileExists(General.GetUserDataPath(PMSAppraisal_DocPath, hdnHODDocName5.Value)))
                {
                    //Delete file from database                    
                    if (!(objDB.saveHodDocs("", Convert.ToInt32(hdnSelectedEmployee.Value), Convert.ToInt32(hdnSelectedPeriod.Value),
                          Convert.ToInt32(hdnEmpWStage.Value))))
                    {
                        Message.ShowError(this, "* Document not deleted", "Error");
                    }
                    else
                    {
                        if (!(General.DeleteFile(General.GetUserDataPath(PMSAppraisal_DocPath, hdnHODDocName5.Value))))
                        {
                            Message.ShowError(this, "Record not deleted", "Error");
                        }
                        else
                        {
                            // Clearing the name before ShowUploadedDocument runs keeps the deleted
                            // file out of the refreshed list.
                            hdnHODDocName5.Value = string.Empty;
                            ShowUploadedDocument();
                        }
                    }      
                }
            
            #line 800 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            
            #line default
            #line hidden
        }
        
        #line 3847 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Deletes a goal document from the folder in PMSAppraisal_Goal_DocPath and returns true
        /// only when the delete helper reports success; every other outcome returns false.
        /// </summary>
        protected bool DeleteDoc(string strDoc) 
        {
            // Any exception, including the NullReferenceException from Trim on a null strDoc,
            // lands in the catch and becomes false with no message.
            try
            {
                
                #line default
                #line hidden
                
                #line 3849 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
                
                #line default
                #line hidden
    
                    // Whitespace-only names pass IsDocFileName, so this Trim check is what rejects
                    // a value like "   ".
                    if (strDoc.Trim() == string.Empty)
                    {
                        return false;
                    }

                    // Rejects "." and "..", and names containing characters from
                    // Path.GetInvalidFileNameChars such as path separators, before any path is
                    // built.
                    if (!IsDocFileName(strDoc))
                    {
                        return false;
                    }
    
                    string strFilePath = string.Empty;
                    // Goal documents use "/EmpDoc/GoalDoc", not the "/EmpDoc" folder used by the
                    // image-button delete handlers.
                    strFilePath= General.GetUserDataPath(PMSAppraisal_Goal_DocPath, strDoc);
    
                    string strMessgae=string.Empty;
                    // The helper fills strMessgae by reference when it fails; that text is shown
                    // to the user as the error.
                    if (!General.CheckFileExists_Delete(strFilePath, ref strMessgae))
                    {
                        Message.ShowError(this,strMessgae,"Error");
                        return false;
                    }
    
                    // True means the helper both found and removed the file.
                    return true;
                
                #line default
                #line hidden
                
                #line 3872 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
                
                #line default
                #line hidden
            }
            catch (System.Exception)
            {
                
                #line default
                #line hidden
                
                #line 3876 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
                
                #line default
                #line hidden
    
                    // An exception shows no message; the caller sees only false.
                    return false;
                
                #line default
                #line hidden
                
                #line 3878 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
                
                #line default
                #line hidden
            }
        }
        
        #line 2283 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
        /// <summary>
        /// Rebuilds the rating tiles: it resets every tile, loads scores for the selected employee
        /// and period, then formats, greys or hides each approval-level tile by comparing the
        /// configured maximum stage with the stage the employee has reached.
        /// </summary>
        private void FillAprRatingAndScore(string strGoalType)
        {
            // A failure after the reset, such as a non-numeric stage field or a null
            // objAppraisalTrans, lands in the catch and leaves the tiles in whatever state they
            // reached.
            try 
            {
                
                #line default
                #line hidden
                
                #line 2285 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
                
                #line default
                #line hidden
  
                    // All five level tiles start visible; the later checks hide the ones beyond
                    // hdnMaxwStage, so this reset keeps a tile hidden on an earlier postback from
                    // staying hidden.
                    divRatingHead11.Visible = true;
                    divRatingHead12.Visible = true;
                    divRatingHead13.Visible = true;
                    divRatingHead14.Visible = true;
                    divRatingHead15.Visible = true;
                                        
                    // Default colours are reapplied so a tile greyed on an earlier postback gets
                    // its normal colour back when its level is reached.
                    divRatingSelf1.Style.Add("background-color", "#496F5E");
                    divRatingHead11.Style.Add("background-color", "#854762");
                    divRatingHead12.Style.Add("background-color", "#816157");
                    divRatingHead13.Style.Add("background-color", "#2E708F");
                    divRatingHead14.Style.Add("background-color", "#A3771A");
                    divRatingHead15.Style.Add("background-color", "#B44434");
                    // Every rating starts at "0"; any label not filled from the query keeps this
                    // value and later formats as "0.00".
                    lblRatingSelf1.Text = "0";
                    lblRatingHead11.Text = "0";
                    lblRatingHead21.Text = "0";
                    lblRatingHead31.Text = "0";
                    lblRatingHead41.Text = "0";
                    lblRatingHead51.Text = "0";
                    lblRatingHr1.Text = "0";
    
                    DataSet dsApprv = new DataSet();
                    SpineWorkFlow.ApproverWorkFlow objWorkFlow = new SpineWorkFlow.ApproverWorkFlow(Convert.ToString(Session["Provider"]));
                                        
                    // The approver level list is fetched only to count its rows; the count goes to
                    // AppraisalApprovrScore as ApprLevelCount.
                    dsApprv = objWorkFlow.ApproverLevelList(9);
                    // Rows.Count is already an int, so the Convert.ToInt32 call does not change
                    // the value.
                    int ApprLevelCount = Convert.ToInt32(dsApprv.Tables[0].Rows.Count);
    
    
                    DataSet ds = new DataSet();
                    // These defaults serve the "hr" caller and any unlisted caller such as "self":
                    // stage 5 and mode "HR".
                    int AGMode = 2;
                    int intmWFStage = 5;
                    string strAppMode = "HR";
                                       
                    // Only "head" changes the query: mode becomes "MGR" and the stage comes from
                    // hdnMaxwStage instead of the fixed 5.
                    if (hdnCallFrm.Value =="hr")
                    {
                        strAppMode = "HR";
                    }
                    else if (hdnCallFrm.Value =="head")
                    {
                        strAppMode = "MGR";
                        // Convert.ToInt32 throws on an empty hdnMaxwStage here, which sends a head
                        // caller straight to the catch.
                        intmWFStage = Convert.ToInt32(hdnMaxwStage.Value);
                    }
    
                    // The score row is looked up by employee, period, stage, the fixed AGMode of
                    // 2, the goal type, the current user, the approver level count and the mode.
                    ds = objAppraisalTrans.AppraisalApprovrScore(Convert.ToInt32(hdnSelectedEmployee.Value), Convert.ToInt32(hdnSelectedPeriod.Value),
                                                                 intmWFStage, AGMode, strGoalType, General.GetCurrentEmp(), ApprLevelCount, strAppMode);
    
                    // With no result table at all, every label keeps its "0" text and no tile is
                    // formatted, greyed or hidden.
                    if (ds.Tables.Count > 0)
                    {
                        DataTable dtApr = ds.Tables[0];
                        // Only the first row is read; with zero rows the labels keep "0" but the
                        // formatting and hiding below still run.
                        if (dtApr.Rows.Count > 0)
                        {
                            // Conversion.Val turns DBNull (which becomes an empty string) or
                            // non-numeric text into 0, so a missing score shows as 0.
                            lblRatingSelf1.Text = Conversion.Val(Convert.ToString(dtApr.Rows[0]["WtgRating"])).ToString();
    
                            // A self appraiser never sees approver or HR scores; they stay at "0".
                            if (hdnCallFrm.Value == "self")
                            {                              
                                lblRatingHead11.Text = "0";
                                lblRatingHead21.Text = "0";
                                lblRatingHead31.Text = "0";
                                lblRatingHead41.Text = "0";
                                lblRatingHead51.Text = "0";
                                lblRatingHr1.Text = "0";
                            }
                            else
                            {
    
                                // Level k is read only when hdnMaxwStage is at least k; with
                                // hdnMaxwStage "3", WtgRating1 to WtgRating3 are read and levels 4
                                // and 5 stay "0".
                                if (Conversion.Val(hdnMaxwStage.Value) >= 1)
                                {
                                    lblRatingHead11.Text = Conversion.Val(Convert.ToString(dtApr.Rows[0]["WtgRating1"])).ToString();                                    
                                }
                                if (Conversion.Val(hdnMaxwStage.Value) >= 2)
                                {   
                                    lblRatingHead21.Text = Conversion.Val(Convert.ToString(dtApr.Rows[0]["WtgRating2"])).ToString();                                    
                                }
                                if (Conversion.Val(hdnMaxwStage.Value) >= 3)
                                {    
                                    lblRatingHead31.Text = Conversion.Val(Convert.ToString(dtApr.Rows[0]["WtgRating3"])).ToString();
                                }
                                if (Conversion.Val(hdnMaxwStage.Value) >= 4)
                                {    
                                    lblRatingHead41.Text = Conversion.Val(Convert.ToString(dtApr.Rows[0]["WtgRating4"])).ToString();
                                }
                                if (Conversion.Val(hdnMaxwStage.Value) >= 5)
                                {    
                                    lblRatingHead51.Text = Conversion.Val(Convert.ToString(dtApr.Rows[0]["WtgRating5"])).ToString();
                                }
                                // The HR score is read only for the HR caller, even though the
                                // same row is used for "head".
                                if (hdnCallFrm.Value == "hr")
                                {
                                    lblRatingHr1.Text = Conversion.Val(Convert.ToString(dtApr.Rows[0]["HRWtgRating"])).ToString();
                                }
                            }
                        }
    
                        // Two decimals are always shown for self, for example 3.456 becomes "3.46"
                        // and "0" becomes "0.00".
                        lblRatingSelf1.Text = string.Format("{0:0.00}", Conversion.Val(lblRatingSelf1.Text));
                        
                        // Each level k follows one rule: if hdnMaxwStage < k the tile and its
                        // spacer are hidden; otherwise, if hdnEmpWStage < k it shows "N.A" in
                        // grey, else the score with two decimals.
                        if (Conversion.Val(hdnMaxwStage.Value) >= 1)
                        {
                            // Example: with hdnMaxwStage "3" and hdnEmpWStage "2", levels 1 and 2
                            // show scores, level 3 shows grey "N.A", and levels 4 and 5 are
                            // hidden.
                            if (Convert.ToInt32(hdnEmpWStage.Value) >= 1)
                            {
                                lblRatingHead11.Text = string.Format("{0:0.00}", Conversion.Val(lblRatingHead11.Text));
                            }
                            else
                            {
                                // The employee has not reached this level yet, so a score would
                                // mean nothing; grey marks the tile as pending.
                                lblRatingHead11.Text = "N.A";
                                divRatingHead11.Style.Add("background-color", "#B4B4B4");
                            }
                        }
                        else
                        {
                            // The spacer is hidden too, so no gap remains where a level that does
                            // not exist would sit.
                            divRatingHead11.Visible = false;
                            divFillerHead11.Visible = false;
                        }
                       
                        // Level 2 is checked with lblRatingHead21 and divRatingHead12; the label
                        // and div names use different digit orders.
                        if (Conversion.Val(hdnMaxwStage.Value) >= 2)
                        {
                            if (Convert.ToInt32(hdnEmpWStage.Value) >= 2)
                            {
                                lblRatingHead21.Text = string.Format("{0:0.00}", Conversion.Val(lblRatingHead21.Text));
                            }
                            else
                            {
                                lblRatingHead21.Text = "N.A";
                                divRatingHead12.Style.Add("background-color", "#B4B4B4");
                            }
                        }
                        else
                        {
                            divRatingHead12.Visible = false;
                            divFillerHead12.Visible = false;
                        }
                        
                        // Level 3 is checked with lblRatingHead31 and divRatingHead13.
                        if (Conversion.Val(hdnMaxwStage.Value) >= 3)
                        {
                            if (Convert.ToInt32(hdnEmpWStage.Value) >= 3)
                            {
                                lblRatingHead31.Text = string.Format("{0:0.00}", Conversion.Val(lblRatingHead31.Text));
                            }
                            else
                            {    
                                lblRatingHead31.Text = "N.A";
                                divRatingHead13.Style.Add("background-color", "#B4B4B4");
                            }
                        }
                        else
                        {
                            divRatingHead13.Visible = false;
                            divFillerHead13.Visible = false;
                        }
                       
                        // Level 4 is checked with lblRatingHead41 and divRatingHead14.
                        if (Conversion.Val(hdnMaxwStage.Value) >= 4)
                        {
                            if (Convert.ToInt32(hdnEmpWStage.Value) >= 4)
                            {
                                lblRatingHead41.Text = string.Format("{0:0.00}", Conversion.Val(lblRatingHead41.Text));
                            }
                            else
                            {    
                                lblRatingHead41.Text = "N.A";
                                divRatingHead14.Style.Add("background-color", "#B4B4B4");
                            }
                        }
                        else
                        {
                            divRatingHead14.Visible = false;
                            divFillerHead14.Visible = false;
                        }
                       
                        // Level 5 is the last tile; a hdnMaxwStage above 5 shows all five and
                        // nothing more.
                        if (Conversion.Val(hdnMaxwStage.Value) >= 5)
                        {
                            if (Convert.ToInt32(hdnEmpWStage.Value) >= 5)
                            {
                                lblRatingHead51.Text = string.Format("{0:0.00}", Conversion.Val(lblRatingHead51.Text));
                            }
                            else
                            {    
                                lblRatingHead51.Text = "N.A";
                                divRatingHead15.Style.Add("background-color", "#B4B4B4");
                            }
                        }
                        else
                        {
                            divRatingHead15.Visible = false;
                            divFillerHead15.Visible = false;
                        }


                        // The HR tile is never hidden, only formatted for the HR caller or greyed
                        // with "N.A" for everyone else.
                        if (hdnCallFrm.Value == "hr")
                        {
                            lblRatingHr1.Text = string.Format("{0:0.00}", Conversion.Val(lblRatingHr1.Text));
                        }
                        else
                        {
                            lblRatingHr1.Text = "N.A";
                            divRatingHr1.Style.Add("background-color", "#B4B4B4");
                        }
    
    
    
                    }
                
                #line default
                #line hidden
                
                #line 2470 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
                
                #line default
                #line hidden
            }            
            catch (Exception)
            {
                
                #line default
                #line hidden
                
                #line 2474 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
                
                #line default
                #line hidden
  
                    // Only the approver and HR labels are reset here; the self label and any
                    // visibility or colour changes made before the failure are kept.
                    lblRatingHead11.Text = "0";
                    lblRatingHead21.Text = "0";
                    lblRatingHead31.Text = "0";
                    lblRatingHead41.Text = "0";
                    lblRatingHead51.Text = "0";
                    lblRatingHr1.Text = "0";
                
                #line default
                #line hidden
                
                #line 2483 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
                
                #line default
                #line hidden
            }            
        }
        
        #line 143 "D:\SpinHRSubscriptionCode - Copy\SpinHRSubscriptionCode\PMS\appraisal.aspx"
            
        /// <summary>
        /// Starts null; no assignment appears among these members.
        /// </summary>
        private SpineWorkFlow.WorkFlowRules objWorkFlowRules = null;
        private HRUserSetup.PayslipUserSetUp objPayslipUserSetUp = null;
        private SynoDor.AppraisalPeriod objAppraisalPeriod = null;
        /// <summary>
        /// Used by FillAprRatingAndScore for the score query, so it must be assigned before that
        /// method runs.
        /// </summary>
        private SynoDor.AppraisalTrans objAppraisalTrans = null;
        private BridaFen.EmpInfo objEmpInfo = null;
            
        /// <summary>
        /// Relative folder handed to GetUserDataPath for the documents removed by the image-button
        /// handlers.
        /// </summary>
        private string PMSAppraisal_DocPath = "/EmpDoc";
        private string EmpPhotoes_ImgPath = "/EmpPhotoes";

        /// <summary>
        /// Numbers run from 0 to 4 in the order listed.
        /// </summary>
        private enum AppraisalType : int
        {
            Instructions = 0, SelfAppraisal = 1, Goal = 2, KSA_KRA = 3, PromotionInfo = 4
        }
        
        private BridaFen.AccessUD objAccessUD = null;

        protected int ColorId = 0;
        private StringBuilder sb = null; 
        private StringBuilder sbTwo = null;        
        private List<string> lstHeaderRating = null;
        private DataTable dtData = null;


        /// <summary>
        /// Relative folder used by DeleteDoc; it sits under the PMSAppraisal_DocPath folder.
        /// </summary>
        private string PMSAppraisal_Goal_DocPath = "/EmpDoc/GoalDoc";

        /// <summary>
        /// Accepts only a single non-empty file name: null, empty, ".", ".." and any name with a
        /// character from Path.GetInvalidFileNameChars are refused, so "plan.pdf" passes while
        /// "a/plan.pdf" fails.
        /// </summary>
        private static bool IsDocFileName(string strDocName)
        {
            // "." and ".." contain only valid file-name characters, so they have to be rejected by
            // name.
            if (string.IsNullOrEmpty(strDocName) || strDocName == "." || strDocName == "..")
            {
                return false;
            }
            // IndexOfAny returns -1 when no invalid character occurs, which is the only case that
            // returns true.
            return strDocName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
        }
    
    #line default
    #line hidden
    }
}

#pragma warning restore 1591
