/*
 * Defines the request, response and reference types for a bank's corporate payment API. They cover
 * payment transactions, OTP creation, registration and deregistration, transaction inquiry,
 * registration status text and per-environment connection settings. The types are serialised with
 * Newtonsoft.Json. Properties marked [JsonIgnore] hold local batch, employee and result data and
 * stay off the wire. Several request classes repeat the same identity fields: AGGRID, CORPID,
 * USERID and URN. ApiInfo_IC selects endpoints and headers from an environment string and keeps
 * its UAT values unless that string is exactly PROD.
 */
using Newtonsoft.Json;
using SpineCommonLib;
using System;

namespace DraroTro.BO.BankAPI
{
    public class BankAPI_Trans_IC
    {
        public string AGGRID { get; set; }
        public string AGGRNAME { get; set; }
        public string CORPID { get; set; }
        public string USERID { get; set; }
        public string URN { get; set; }
        public string UNIQUEID { get; set; }
        public string DEBITACC { get; set; }
        public string CREDITACC { get; set; }
        public string IFSC { get; set; }
        /// <summary>
        /// AMOUNT is the string sent to the bank, while PAY_AMT is an ignored decimal. Nothing here
        /// derives one from the other, so the caller must keep them consistent.
        /// </summary>
        public string AMOUNT { get; set; }
        public string CURRENCY { get; set; }
        public string TXNTYPE { get; set; }
        public string OTP { get; set; }
        public string PAYEENAME { get; set; }
        public string CUSTOMERINDUCED { get; set; }
        [JsonIgnore]
        public decimal PAY_AMT { get; set; }
        public string REMARKS { get; set; } = string.Empty;
        [JsonIgnore]
        public int TRANSID { get; set; }
        [JsonIgnore]
        public string UTRNUMBER { get; set; }
        [JsonIgnore]
        public string STATUS { get; set; } = "FAILED";
        [JsonIgnore]
        public string RESPONSE { get; set; } = "FAILURE";
        [JsonIgnore]
        public int BATCHID { get; set; }
        [JsonIgnore]
        public int emp_code { get; set; }
        [JsonIgnore]
        public string emp_t_code { get; set; }
        [JsonIgnore]
        public string emp_name { get; set; }
        [JsonIgnore]
        public DateTime TRANS_DATE { get; set; } = DateTime.Now;
        [JsonIgnore]
        public int MNTHYEAR { get; set; }
        [JsonIgnore]
        public decimal? TOT_PAY_AMT { get; set; }
        [JsonIgnore]
        public string REQID { get; set; }
        [JsonIgnore]
        public string ErrMsg { get; set; }
        [JsonIgnore]
        public string CREDITACCMask { get; set; }

    }

    /// <summary>
    /// This response has the same FAILED and FAILURE defaults, so these values remain when a reply
    /// omits the fields.
    /// </summary>
    public class BankAPI_TransResponse_IC
    {
        public string URN { get; set; }
        public string UNIQUEID { get; set; }
        public string REQID { get; set; }
        public string Message { get; set; }
        public string ERRORCODE { get; set; }
        public string RESPONSECODE { get; set; }
        public string STATUS { get; set; } = "FAILED";
        public string RESPONSE { get; set; } = "FAILURE";
    }

    /// <summary>
    /// Every property starts as string.Empty, so an unfilled enquiry holds no nulls.
    /// </summary>
    public class RegistrationEnquiry
    {
        public string CompanyName { get; set; } = string.Empty;
        public string ContactPerson { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public string EmailAddress { get; set; } = string.Empty;
        public string Mobile { get; set; } = string.Empty;
        public string Remark { get; set; } = string.Empty;
    }

    public class Registration_IC
    {
        public int ID { get; set; }
        public string AGGRNAME { get; set; } = string.Empty;
        public string AGGRID { get; set; } = string.Empty;
        public string CORPID { get; set; } = string.Empty;
        public string USERID { get; set; } = string.Empty;
        public string URN { get; set; } = string.Empty;
        public string ALIASID { get; set; } = string.Empty;
        public string STATUS { get; set; } = string.Empty;
        public string RESPONSE { get; set; } = string.Empty;
        /// <summary>
        /// The th_CssClass attribute tags this byte flag with the class name RegYesNo.
        /// </summary>
        [th_CssClass("RegYesNo")]
        public byte REGISTERED { get; set; }
        public DateTime? REGISTEREDDATE { get; set; }
        public DateTime? APPROVEDDATE { get; set; }
        /// <summary>
        /// RESPONSECODE is an int here, while BankAPI_TransResponse_IC declares it as a string.
        /// </summary>
        public int RESPONSECODE { get; set; }
        public string Message { get; set; }
        public string AccountNo { get; set; }
        [JsonIgnore]
        public string TransToken { get; set; }
    }

    /// <summary>
    /// This response uses underscored names (AGGR_ID, CORP_ID, USER_ID), unlike the AGGRID and
    /// CORPID names on the requests. Copying values between them must therefore map each name
    /// explicitly.
    /// </summary>
    public class Registration_ICReponse
    {
        public string AGGR_ID { get; set; }
        public string AGGR_NAME { get; set; }
        public string CORP_ID { get; set; }
        public string USER_ID { get; set; }
        public string URN { get; set; }
        public string Response { get; set; }
        public string Message { get; set; }
    }

    public class CreateOTP
    {
        public string AGGRNAME { get; set; } = string.Empty;
        public string AGGRID { get; set; } = string.Empty;
        public string CORPID { get; set; } = string.Empty;
        public string USERID { get; set; } = string.Empty;
        public string URN { get; set; } = string.Empty;
        public string UNIQUEID { get; set; } = string.Empty;
    }
    public class CreateOTPResponse
    {
        /// <summary>
        /// ResponseCode is an int, so JSON deserialisation needs a numeric value in this field.
        /// </summary>
        public int ResponseCode { get; set; }
        public string Message { get; set; }
        public string Response { get; set; } = string.Empty;
        public string UNIQUEID { get; set; } = string.Empty;
    }

    public class TransactionInquiry
    {
        public string AGGRID { get; set; }
        public string CORPID { get; set; }
        public string USERID { get; set; }
        public string UNIQUEID { get; set; }
        public string URN { get; set; }
        public string STATUS { get; set; }
        public string RESPONSE { get; set; }
        public string UTRNUMBER { get; set; }        
    }

    /// <summary>
    /// These are exact status texts, such as "Pending for Self Approval". Case and spacing must
    /// match when they are compared. Because they are const, the values are fixed into referencing
    /// code at compile time.
    /// </summary>
    public class REGISTEREDSTATUS_IC
    {
        public const string REGISTERED = "Registered";
        public const string REJECTED = "Rejected";
        public const string PENDINGFORSELFAPPROVAL = "Pending for Self Approval";
        public const string DEREGISTERED = "Deregistered";
    }

    /// <summary>
    /// The readonly fields are first set by their initialisers to UAT values. A constructor body
    /// can then overwrite them, which is how PROD replaces them. The comparison with envPROD is
    /// exact and case-sensitive, so "prod" or any other string keeps the UAT settings.
    /// </summary>
    public class ApiInfo_IC
    {
        public const string envUAT = "UAT";
        public const string envPROD = "PROD";
        public readonly string apiBaseUrl = "https://apigwuat.icicibank.com:8443/api/Corporate/CIB/v1/";
        public readonly string host = "apigwuat.icicibank.com:8443";
        public readonly string apikey = "<UAT_API_KEY>";
        public readonly string ContentLength = "684";
        public readonly string Accept = "*/*";
        public readonly string ContentType = "text/plain";
        /// <summary>
        /// The forwarded address comes from GlobalFunctions.GetServersIPv4Address when the object
        /// is created.
        /// </summary>
        public readonly string xforwardedfor = GlobalFunctions.GetServersIPv4Address();

        /// <summary>
        /// These constants are names used to find certificate files. They hold no key material.
        /// </summary>
        public const string ICICI_ENC_FILE = "ICICI_PUBLIC_CERT";
        public const string ICICI_DEC_FILE = "ICICI_Key_CERT";
        public ApiInfo_IC(string environment)
        {
            if (environment == envPROD)
            {
                
                apiBaseUrl = "https://apibankingone.icicibank.com/api/Corporate/CIB/v1/";
                host = "apibankingone.icicibank.com";
                apikey = "<PROD_API_KEY>";
                xforwardedfor = GlobalFunctions.GetServersIPv4Address();
            }
        }
        /// <summary>
        /// On PROD, isTransaction selects a different base path, while host and apikey are the same
        /// either way. Outside PROD the flag has no effect, so ("UAT", true) keeps the UAT base
        /// URL.
        /// </summary>
        public ApiInfo_IC(string environment,bool isTransaction)
        {
            if (environment == envPROD)
            {
                if (isTransaction)
                {
                    apiBaseUrl = "https://apibankingone.icicibank.com/api/v1/CIB/";
                }
                else
                {
                    apiBaseUrl = "https://apibankingone.icicibank.com/api/Corporate/CIB/v1/";
                }
                host = "apibankingone.icicibank.com";
                apikey = "<PROD_API_KEY>";
                xforwardedfor = GlobalFunctions.GetServersIPv4Address();
            }
        }
    }

    /// <summary>
    /// Every field starts as string.Empty, the same as the identity fields on CreateOTP.
    /// </summary>
    public class Deregistration_IC
    {
        public string AGGRNAME { get; set; } = string.Empty;
        public string AGGRID { get; set; } = string.Empty;
        public string CORPID { get; set; } = string.Empty;
        public string USERID { get; set; } = string.Empty;
        public string URN { get; set; } = string.Empty;
    }
}
