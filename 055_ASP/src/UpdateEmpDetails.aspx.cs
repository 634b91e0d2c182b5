/*
 * Part of an ASP.NET page class that names fixed integer positions as constants, grouped by
 * prefix, and declares two instance fields. Each group numbers its own positions and several
 * groups reuse the same values, so a constant is only meaningful inside its own group.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using VB = Microsoft.VisualBasic;
using ClsEss;
using System.Data.Common;
public partial class UpdateEmpDetails : System.Web.UI.Page
{


    /// <summary>
    /// Runs without gaps from 2 to 15. Positions 0 and 1 get no name in this group.
    /// </summary>
    const int cRequestId = 2;
    const int cEmp_Code = 3;
    const int cEmp_t_Code = 4;
    const int cEmp_Name = 5;
    const int cmenuid = 6;
    const int cmenu_title = 7;
    const int cReqDate = 8;
    const int cReqTime = 9;
    const int cApproveDt = 10;
    const int cAppStatus = 11;
    const int cRemark = 12;
    const int cApproverRemark = 13;
    const int cRecordStatus = 14;
    const int cMemId = 15;

    /// <summary>
    /// This stands alone at position 2, the same value as cRequestId. Constants are compile-time
    /// values, so sharing a number does no harm.
    /// </summary>
    const int clblAadharNo = 2;

    /// <summary>
    /// Starts at 3 and runs to cCMemId at 17, one slot later than cRequestId in the group above.
    /// </summary>
    const int cFamRequestId = 3;
    const int cSrNo = 4;
    const int cFamemp_code = 5;
    const int cMemName = 6;
    const int cDOB = 7;
    const int cRelation = 8;
    const int cBusiness = 9;
    const int cage = 10;
    const int cUploadId = 11;
    const int cContactNo = 12;
    const int cIsEmergency = 13;
    const int cf_Gender = 14;
    const int cAadarno = 15;
    const int cFamRecordStatus = 16;
    const int cCMemId = 17;

    /// <summary>
    /// Runs from 1 to 17 with no gaps. Unlike the earlier groups, it starts at 1.
    /// </summary>
    const int cPFNRequestId = 1;
    const int cPFNSrNo = 2;
    const int cPFNemp_code = 3;
    const int cNomineeName = 4;
    const int cNomineeRel = 5;
    const int cNomineeDate = 6;
    const int cNomineePer = 7;
    const int cNomineeBirthDate = 8;
    const int cNomineeAddress = 9;
    const int cNomineeGuardian = 10;
    const int cNomineeGuardianAddress = 11;
    const int cNomineeStayingWith = 12;
    const int cNomSubType = 13;
    const int cNomineeType = 14;
    const int cPFNIsMinor = 15;
    const int cPFNUploadID = 16;
    const int cNomineeAadhaarNo = 17;

    /// <summary>
    /// Runs from 1 to 7.
    /// </summary>
    const int cSKLRequestId = 1;
    const int cSKLemp_code = 2;
    const int cSkillId = 3;
    const int cSkillName = 4;
    const int cSKLExpYear = 5;
    const int cSKLCompetency = 6;
    const int cSKLUploadID = 7;

    /// <summary>
    /// Runs from 1 to 7 and matches the group above slot for slot: request id, emp code, id, name,
    /// then two more values and an upload id.
    /// </summary>
    const int cLangRequestId = 1;
    const int cLangemp_code = 2;
    const int cLang_Id = 3;
    const int cLang_Name = 4;
    const int cLangFluency = 5;
    const int cLangCompetency = 6;
    const int cLangUploadID = 7;

    /// <summary>
    /// Runs from 1 to 6.
    /// </summary>
    const int cPassReqId = 1;
    const int cPassportNo = 2;
    const int cPassIssuedDate = 3;
    const int cPassIssuePlace = 4;
    const int cPassEmigration = 5;
    const int cPassExpiryDate = 6;

    /// <summary>
    /// Runs from 1 to 8. The three wheeler-type constants sit together at 5 to 7.
    /// </summary>
    const int cDrvReqId = 1;
    const int cDrvLicenseNo = 2;
    const int cDrvLicIssueDate = 3;
    const int cDrvLicExpDate = 4;
    const int cDrvTwoWheeler = 5;
    const int cDrvThreeWheeler = 6;
    const int cDrvFourWheeler = 7;
    const int cDrvVehicleDet = 8;

    /// <summary>
    /// Starts at cPSDEmpcode = 2 and runs to 8. This group has no request-id constant.
    /// </summary>
    const int cPSDEmpcode = 2;
    const int cPSDFromFy = 3;
    const int cPSDReqDate = 4;
    const int cPSDEmp_t_code = 5;
    const int cPSDEmp_name = 6;
    const int cPSDAppStatus = 7;
    const int cPSDAprDate = 8;

    /// <summary>
    /// Runs from 1 to 14 with no gaps.
    /// </summary>
    const int cQDRequestId = 1;
    const int cQDSrno = 2;
    const int cQDEmp_code = 3;
    const int cQDDegree = 4;
    const int cQDUniversity = 5;
    const int cQDInstitute = 6;
    const int cQDYear = 7;
    const int cQDspecification = 8;
    const int cQDGrade = 9;
    const int cQDUploadId = 10;
    const int cQDLocation = 11;
    const int cQDDuration = 12;
    const int cQDUniType = 13;
    const int cQDCourseType = 14;

    /// <summary>
    /// Attachment comes first at 1 and request id at 2. This puts every later slot one place after
    /// the QD group's layout.
    /// </summary>
    const int cPEDattachment = 1;
    const int cPEDRequestId = 2;
    const int cPEDtrans_no = 3;
    const int cPEDemp_code = 4;
    const int cPEDco_name = 5;
    const int cPEDco_add1 = 6;
    const int cPEDco_add2 = 7;
    const int cPEDco_add3 = 8;
    const int cPEDjoin_dt = 9;
    const int cPEDleft_dt = 10;
    const int cPEDsal_annual = 11;
    const int cPEDdesig = 12;
    const int cPEDUploadID = 13;
    const int cPEDAttachDoc = 14;

    /// <summary>
    /// ASP.NET builds a new page object for each request, so these fields keep their values only
    /// for the current request.
    /// </summary>
    BridaFen.EmpInfoEdit objEditReq;
    DraroTro.Prevsal objPrevsal;
}
