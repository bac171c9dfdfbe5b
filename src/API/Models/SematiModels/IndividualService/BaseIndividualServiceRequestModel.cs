/*
 * Common input for individual service calls. It holds the IAM token, an optional Absher token and
 * MSISDN, an order id that Newtonsoft.Json requires, a SIM list, and an exception flag that
 * defaults to IAMToken.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.SematiModels.IndividualService
{
    public class BaseIndividualServiceRequestModel
    {
        [Required]
        public string IAMToken { get; set; }

        public string AbsherToken { get; set; }

        public string MSISDN { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrderId { get; set; }

        public List<SimInfo> SimList { get; set; }

        [Required]
        public IndividualServiceExceptionFlag ExceptionFlag { get; set; } = IndividualServiceExceptionFlag.IAMToken;
    }

    /// <summary>
    /// Describes one SIM by its required ICCID and an optional eSIM flag. IMSI is left out by
    /// serializers that honor IgnoreDataMember, such as DataContractSerializer.
    /// </summary>
    public class SimInfo
    {
        [IgnoreDataMember]
        public string IMSI { get; set; }

        [Required]
        public string ICCID { get; set; }

        public bool? ESim { get; set; }

        public SimInfo(string iMSI, string iCCID, bool? esim)
        {
            IMSI = iMSI;
            ICCID = iCCID;
            ESim = esim;
        }
    }
}
