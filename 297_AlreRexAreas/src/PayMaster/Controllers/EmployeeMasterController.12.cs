/*
 * Fills a shared validation list, once per application domain, with the employee fields that
 * create and edit requests are checked against. Entries are of two kinds: session-checked fields
 * (IsSessCheckReq) and constant fields (IsConstant) whose IsConstReq is set true or false. Some
 * constant entries are tagged with a TabName, and personal-detail entries also name the
 * FieldParent object they sit under.
 */
using System.Web;
using System.Web.Mvc;
using System.Net.Mail;
using System.Net.Mime;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using DraroTro.BO;
using DraroTro.BO.Salary;
using DraroTro.BLL;
using DraroTro.BO.EmployeeInfo;
using Newtonsoft.Json;
using System.Web.UI;
using FarPoint.Web.Spread;
using SpineCommonLib;
using System.Data.SqlClient;
using RestSharp;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.IO.Compression;

using SoftwareLock;
using SoldaFen.BO.Helpers;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public partial class EmployeeMasterController : Controller
    {
        #region Validation Fields arr    

        #region validation fields for create or edit

        /// <summary>
        /// A static constructor runs once, before the first instance or static member of the class
        /// is used. The list is therefore filled once and shared by every request, and entries keep
        /// the order they are added in.
        /// </summary>
        static EmployeeMasterController()
        {
            #region create or edit

            // Session-checked entries set only FieldName and IsSessCheckReq, with no TabName or
            // FieldParent.
            lstSessFields.Add(new ValidateFields { FieldName = "emp_code", IsSessCheckReq = true });
            lstSessFields.Add(new ValidateFields { FieldName = "WklyOff", IsSessCheckReq = true });
            lstSessFields.Add(new ValidateFields { FieldName = "Checker", IsSessCheckReq = true });
            lstSessFields.Add(new ValidateFields { FieldName = "MakerCode", IsSessCheckReq = true });
            lstSessFields.Add(new ValidateFields { FieldName = "MakerCheckerType", IsSessCheckReq = true });
            lstSessFields.Add(new ValidateFields { FieldName = "FirstLogFlag", IsSessCheckReq = true });
            // Compid is a constant entry with no TabName, unlike the EMPINFO entries that follow.
            lstSessFields.Add(new ValidateFields { FieldName = "Compid", IsConstant = true, IsConstReq = true});
            lstSessFields.Add(new ValidateFields { FieldName = "SEX", TabName="EMPINFO",IsConstant = true, IsConstReq = true });
            lstSessFields.Add(new ValidateFields { FieldName = "EMPSTATUS",TabName="EMPINFO", IsConstant = true, IsConstReq = false });
            // Only these three entries set FieldTypeId, all to 12; every other entry leaves it at
            // its default.
            lstSessFields.Add(new ValidateFields { FieldName = "do_resignOffer", IsSessCheckReq = true,FieldTypeId=12 });
            lstSessFields.Add(new ValidateFields { FieldName = "do_left", IsSessCheckReq = true, FieldTypeId = 12 });
            lstSessFields.Add(new ValidateFields { FieldName = "do_resign", IsSessCheckReq = true, FieldTypeId = 12 });
            lstSessFields.Add(new ValidateFields { FieldName = "no_years", IsSessCheckReq = true });
            lstSessFields.Add(new ValidateFields { FieldName = "MODE", TabName="EMPINFO", IsConstant = true, IsConstReq = true });
            lstSessFields.Add(new ValidateFields { FieldName = "MARITAL_STATUS", TabName = "EMPINFO", IsConstant = true, IsConstReq = true });
            // BankId, like Compid, carries no TabName, but its IsConstReq is false.
            lstSessFields.Add(new ValidateFields { FieldName = "BankId", IsConstant = true, IsConstReq = false });
            lstSessFields.Add(new ValidateFields { FieldName = "EMP_TYPE", TabName = "EMPINFO", IsConstant = true, IsConstReq = true });
            lstSessFields.Add(new ValidateFields { FieldName = "LAB_FLAG", TabName = "EMPINFO", IsConstant = true, IsConstReq = true });
            lstSessFields.Add(new ValidateFields { FieldName = "PF_FLAG", TabName = "EMPINFO", IsConstant = true, IsConstReq = true });
            lstSessFields.Add(new ValidateFields { FieldName = "ESIC_FLAG", TabName = "EMPINFO", IsConstant = true, IsConstReq = true });
            // Entries with FieldParent "objPersonalDetails" belong to that nested object rather
            // than the top-level employee fields.
            lstSessFields.Add(new ValidateFields { FieldName = "BloodGroup", TabName = "PersonalDetail", FieldParent = "objPersonalDetails", IsConstant = true, IsConstReq = false });
            lstSessFields.Add(new ValidateFields { FieldName = "DisabilityType", TabName = "PersonalDetail", FieldParent = "objPersonalDetails", IsConstant = true, IsConstReq = false });
            // PF_Nationality and PF_OriginCountry name a FieldParent but set no TabName.
            lstSessFields.Add(new ValidateFields { FieldName = "PF_Nationality", FieldParent = "objPersonalDetails", IsConstant = true, IsConstReq = false });
            lstSessFields.Add(new ValidateFields { FieldName = "PF_OriginCountry", FieldParent = "objPersonalDetails", IsConstant = true, IsConstReq = false });
            // IsInternational is the only objPersonalDetails entry with IsConstReq set to true.
            lstSessFields.Add(new ValidateFields { FieldName = "IsInternational", TabName = "PersonalDetail", FieldParent = "objPersonalDetails", IsConstant = true, IsConstReq = true });
            
            #endregion    

        }

        #endregion

        #endregion
    }
}
