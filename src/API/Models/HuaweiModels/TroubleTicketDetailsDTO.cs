/*
 * Maps a trouble-ticket detail response into the app's ticket DTO. The status goes through two
 * enum parses, and the times go through the ticket date converter. The contact fields, description
 * and accept time come from the service-request block. Extra values are looked up by exact,
 * case-sensitive ParamName in parameter lists.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models.XMLResponses.TroubleTicketServices;
using TorroRex.Entities.Enums;
using System;
using System.Linq;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class TroubleTicketDetailsDTO
    {
        public string SerialNumber { get; set; }
        public TroubleTicketStatus Status { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Title { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string FirstName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string LastName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Email { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PhoneNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ContactPerson { get; set; }

        [JsonConverter(typeof(DateTimeJsonConverter)), JsonSchema(JsonObjectType.Integer)]
        public DateTime? HandleTime { get; set; }

        [JsonProperty(Required = Required.Always), JsonConverter(typeof(DateTimeJsonConverter)), JsonSchema(JsonObjectType.Integer)]
        public DateTime AcceptTime { get; set; }

        [JsonConverter(typeof(DateTimeJsonConverter)), JsonSchema(JsonObjectType.Integer)]
        public DateTime? FeedbackTime { get; set; }
        
        public TroubleTicketDetailsDTO(QueryTTDetailRspMsg detail)
        {
            // A null detail leaves every property at its default, so even the Required.Always
            // strings stay null.
            if (detail == null)
                return;

            SerialNumber = detail.SerialNumber;
            // The backend state is parsed to the backend enum, its description is then parsed to
            // the app status, and an empty state counts as Completed.
            Status = !string.IsNullOrEmpty(detail.ProcessState)
                   ? detail.ProcessState.StringToEnum<TroubleTicketHuaweiStatus>().GetDescription().StringToEnum<TroubleTicketStatus>()
                   : TroubleTicketStatus.Completed;
            // HandleTime stays null when the source has none.
            HandleTime = detail.HandleTime?.ConvertToubleTicketDateToDateTime();
            // Takes the first parameter named exactly "FeedbackTime"; a missing list or name
            // leaves FeedbackTime null.
            var feedbackTime = detail.QueryTTExtParamList?.ParameterInfo?.ToList().FirstOrDefault(x => x.ParamName == "FeedbackTime")?.ParamValue;
            FeedbackTime = feedbackTime?.ConvertToubleTicketDateToDateTime();

            // Without a service-request block, Title, the contact fields and Description stay null
            // and AcceptTime stays DateTime.MinValue.
            if (detail.ServiceRequestInfo != null)
            {
                var serviceRequestInfo = detail.ServiceRequestInfo;
                Title = serviceRequestInfo.Title;
                FirstName = serviceRequestInfo.FirstName;
                LastName = serviceRequestInfo.LastName;
                Email = serviceRequestInfo.Email;
                PhoneNumber = serviceRequestInfo.MobileNumber;
                ContactPerson = serviceRequestInfo.ContactPerson;

                // ExtParamList and its ParameterInfo must be present here because they are read
                // without null checks; the list is built once and serves both lookups.
                var extParams = serviceRequestInfo.ExtParamList.ParameterInfo.ToList();
                // A missing "ttDescription" entry leaves Description null.
                Description = extParams.FirstOrDefault(x => x.ParamName == "ttDescription")?.ParamValue;
                // Key casing differs per entry ("acceptTime" against "FeedbackTime"), so names
                // must match the source exactly.
                var acceptTimeString = extParams.FirstOrDefault(x => x.ParamName == "acceptTime")?.ParamValue;
                AcceptTime = acceptTimeString.ConvertToubleTicketDateToDateTime();
            }
        }
    }
}
