/*
 * Trouble-ticket list query over an accept-date range with paging; both dates are required and are
 * read and written as integers through DateTimeJsonConverter.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using System;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QueryTroubleTicketListRequest
    {
        [JsonProperty(Required = Required.Always), JsonConverter(typeof(DateTimeJsonConverter)), JsonSchema(JsonObjectType.Integer)]
        public DateTime BeginAcceptDate { get; set; }

        [JsonProperty(Required = Required.Always), JsonConverter(typeof(DateTimeJsonConverter)), JsonSchema(JsonObjectType.Integer)]
        public DateTime EndAcceptDate { get; set; }

        /// <summary>
        /// Omitted paging values bind as 0.
        /// </summary>
        public int BeginPage { get; set; }
        public int PageSize { get; set; }
    }
}
