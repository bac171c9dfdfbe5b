/*
 * Describes a port-in application to the client: the request's id, number, request time and
 * status. The current operator is shown by its English or Arabic name, depending on the caller's
 * language.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Constants;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Portability
{
    public class PortInApplicationDTO
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [Required]
        public string MSISDN { get; set; }

        [Required]
        public string CurrentOperator { get; set; }

        /// <summary>
        /// Serialized through DateTimeJsonConverter, and the generated JSON schema declares the
        /// field as an integer rather than a date string.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime RequestedAt { get; set; }

        [JsonProperty(Required = Required.Always)]
        public NumberPortingStatus Status { get; set; }

        public PortInApplicationDTO() { }

        /// <summary>
        /// The request and the operator are both dereferenced without checks, so neither may be
        /// null. ServiceLanguage.EN picks NameEN, and every other language picks NameAR.
        /// </summary>
        public PortInApplicationDTO(Database.Models.PortInRequest request, Database.Models.Operator selectedOperator, ServiceLanguage language)
        {
            Id = request.Id;
            MSISDN = request.MSISDN;
            CurrentOperator = language.Equals(ServiceLanguage.EN) ? selectedOperator.NameEN : selectedOperator.NameAR;
            RequestedAt = request.RequestedAt;
            Status = request.Status;
        }
    }
}
