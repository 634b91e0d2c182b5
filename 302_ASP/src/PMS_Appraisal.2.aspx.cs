/*
 * Fills page labels from XML files found in a configured transfer directory, with each method
 * returning whether its reads succeeded. Both methods write the shared stdTransfrDir field before
 * building their file path.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Lib.Web.UI;
public partial class PMS_Appraisal : PMSPageBase
{
    #region Private_Functions

    public bool LoadStdDoc()
    {
        Universal univ = new Universal();
        // The file name is appended by plain concatenation, so the configured directory needs a
        // trailing separator.
        stdTransfrDir = liteSpiderConfiguaration.GetInstance.KeyValueList[StandardKeys.StandardDocTransfrPath].ToString();
        string str1 = stdTransfrDir + "standard_docs.xml";
        // Because && short-circuits, the first failed read stops the chain, leaving the later
        // bullet labels unfilled.
        return univ.GetXMLData(str1, lblStdBullets1, "std_bullets1") && univ.GetXMLData(str1, lblStdBullets2, "std_bullets2") &&
                univ.GetXMLData(str1, lblStdBullets3, "std_bullets3") && univ.GetXMLData(str1, lblStdBullets4, "std_bullets4") &&
                univ.GetXMLData(str1, lblStdBullets5, "std_bullets5") && univ.GetXMLData(str1, lblStdBullets6, "std_bullets6");
    }

    public bool LoadInstructionDoc()
    {
        Universal univ = new Universal();
        stdTransfrDir = liteSpiderConfiguaration.GetInstance.KeyValueList[StandardKeys.StandardDocTransfrPath].ToString();
        string str1 = stdTransfrDir + "instruction_doc.xml";
        // This read's result is discarded; only the next line's reads decide the return value.
        univ.GetXMLData(str1, lblInst1, "inst1");
        return univ.GetXMLData(str1, lblInst1, "inst1") && univ.GetXMLData(str1, lblInst1, "inst1");
    }
    #endregion
}
