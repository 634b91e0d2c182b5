/*
 * Pairs an outgoing balance-inquiry request with the shape of its reply. When BalanceInquiry is
 * written with Newtonsoft.Json, only AGGRID, CORPID, USERID, URN and ACCOUNTNO go into the body.
 * BalInquiryResponse receives the reply's underscore-named fields, all of which are serialized.
 */
using System;

namespace DraroTro.BO.BankAPI
{
  public  class BalanceInquiry
    {
        public string AGGRID { get; set; }
        public string CORPID { get; set; }
        public string USERID { get; set; }
        public string URN { get; set; }

        /// <summary>
        /// JsonIgnore keeps Response and the balance fields below out of both serialization and
        /// deserialization, so on this type they are only ever set by code.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string Response { get; set; }

        public string ACCOUNTNO { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public DateTime? DATE { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public double EFFECTIVEBAL { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public double CURRENCY { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public string MESSAGE { get; set; }
    }

    public class BalInquiryResponse
    {
        public string AGGR_ID { get; set; }
        public string CORP_ID { get; set; }
        public string USER_ID { get; set; }
        public string URN { get; set; }
        public  string Response { get; set; }
        public string ACCOUNTNO { get; set; }
        
        /// <summary>
        /// DATE arrives as text here, while BalanceInquiry.DATE is a DateTime?, so copying it
        /// across needs parsing.
        /// </summary>
        public string DATE { get; set; }
        
        public double EFFECTIVEBAL { get; set; }
      
        /// <summary>
        /// CURRENCY is a string here but a double on BalanceInquiry, so values cannot be assigned
        /// between them without conversion.
        /// </summary>
        public string CURRENCY { get; set; }
     
        public string MESSAGE { get; set; }
    }
}
