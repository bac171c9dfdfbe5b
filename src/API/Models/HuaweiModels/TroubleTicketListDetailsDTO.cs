using Newtonsoft.Json;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models.XMLResponses.TroubleTicketServices;
using TorroRex.Entities.Enums;
using System;
using System.Linq;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    /// <summary>
    /// Flattened view of one trouble ticket as returned to API clients. All four properties are
    /// marked Required.Always, so each must be present when a payload is serialized or
    /// deserialized.
    /// </summary>
    public class TroubleTicketListDetailsDTO
    {
        /// <summary>
        /// SerialNumber	
        /// Yes
        /// String	
        /// Trouble ticket number.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string SerialNumber { get; set; }

        /// <summary>
        /// ProcessStateId	
        /// Yes	
        ///String
        ///Processing status of a trouble ticket.
        /// Value:
        /// ◦ Sm_0002: Creates a ticket.
        /// ◦ Sm_0031: Pauses.
        /// ◦ Sm_0091: Approves the pause.
        /// ◦ Sm_0032: Restores the process.
        /// ◦ Sm_0033: Backs the process.
        /// ◦ Sm_0040: Assigns.
        /// ◦ Sm_0041: Refuses.
        /// ◦ Sm_0003: Processing.
        /// ◦ Sm_0010: Requests the customer for feedback.
        /// ◦ Sm_0081: Reminds peers to process the trouble ticket.
        /// ◦ Sm_0083: Refuses the customer verification.
        /// ◦ Sm_0011: Rejects the customer request.
        /// ◦ Sm_0013: Returns to the processing state.
        /// ◦ Sm_0012: Handles the customer feedback.
        /// ◦ Sm_0021: Requests transferring to the call center agent.
        /// ◦ Sm_0070: Rules the trouble ticket.
        /// ◦ Sm_0071: Cancels the trouble ticket.
        /// ◦ Sm_0008: Closes the trouble ticket.
        /// ◦ Sm_0001: Redirects.
        /// ◦ Sm_0005: Timeout.
        /// ◦ Sm_0010: Reminds the customer of feedback.
        /// ◦ Sm_0007: Processing is finished.
        /// ◦ Sm_0000: Deletes temporary data.
        /// ◦ Sm_0009: Finishes processing the trouble ticket.
        ///<warn>Service check: /cboss/partner/state/</warn>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public TroubleTicketStatus Status { get; set; }

        /// <summary>
        /// Title
        /// Yes
        /// String	
        /// Trouble ticket title not longer than 512 characters.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Title { get; set; }

        /// <summary>
        /// SubmitTime	
        /// Yes
        /// String	
        /// Time when a ticket is submitted. 
        /// The value is in data time format.
        /// The format is YYYYMMDDHHmmSS(UTC).
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [NJsonSchema.Annotations.JsonSchema(NJsonSchema.JsonObjectType.String)]
        public DateTime SubmitTime { get; set; }

        /// <summary>
        /// ExtParamList
        /// No
        /// TroubleTicketExtParam
        /// Extended parameter set. Also, other special fields are sent to the back-end support system using SLA services.
        /// 
        /// These parameters can be:
        /// expectedfeedbacktime: Indicates the expected feedback time. The format is YYYYMMDDHHmmSS(UTC).
        /// fault_classification_1sttier: Indicates the highest level of fault classification.
        /// fault_classification_2ndtier: Indicates the second highest level of fault classification.
        /// fault_classification_3rdtier: Indicates the third highest level of fault classification.
        /// Problem_SubClass: Indicates the issue subclass of the fault classification.
        /// Problem_Class: Indicates the issue class of the fault classification.
        /// Solution_SubClass: Indicates the solution subclass of the fault classification.
        /// Solution_Class: Indicates the solution class of the fault classification.
        /// TT_NUMBER: Indicates the trouble ticket number.
        /// TT_TYPE: Indicates the type of a trouble ticket.
        /// 1: Mobile trouble tickets
        /// 2: Broadband trouble tickets
        /// PRIORITY_LEVEL: Indicates the priority of a trouble ticket.
        /// 1: high
        /// 2: medium
        /// 3: low  
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [NJsonSchema.Annotations.JsonSchema(NJsonSchema.JsonObjectType.String)]
        public DateTime ExpectedFeedbackTime { get; set; }

        /// <summary>
        /// Builds the DTO from the billing system's TTDetailInfo record. A null record leaves every
        /// property at its default: a null SerialNumber and Title, and DateTime.MinValue for both
        /// times.
        /// </summary>
        public TroubleTicketListDetailsDTO(TTDetailInfo detail)
        {
            // Returning early keeps the object constructible from a missing detail instead of
            // throwing here.
            if (detail is null)
                return;

            SerialNumber = detail.SerialNumber;
            // The raw process state goes through two enum steps. It is first parsed as a
            // TroubleTicketHuaweiStatus, and that value's Description text is then parsed as a
            // TroubleTicketStatus. Renaming either enum or its descriptions breaks this mapping.
            // An empty or null state is reported as Completed.
            Status = !string.IsNullOrEmpty(detail.ProcessStateId) ? detail.ProcessStateId.StringToEnum<TroubleTicketHuaweiStatus>().GetDescription().StringToEnum<TroubleTicketStatus>() : TroubleTicketStatus.Completed;
            // SubmitTime arrives as text in the YYYYMMDDHHmmSS format and is parsed into a
            // DateTime here.
            SubmitTime = detail.SubmitTime.ConvertToubleTicketDateToDateTime();
            // Uses the first extended parameter whose name is exactly "expectedfeedbacktime". The
            // comparison is ordinal and case-sensitive, so "ExpectedFeedbackTime" would not match.
            var expectedFeedbackTimeString = detail.ExtParamList.ParameterInfo.FirstOrDefault(x => x.ParamName == "expectedfeedbacktime").ParamValue;
            // Parsed with the same converter as SubmitTime, so it expects the same text format.
            ExpectedFeedbackTime = expectedFeedbackTimeString.ConvertToubleTicketDateToDateTime();
        }
    }
}
