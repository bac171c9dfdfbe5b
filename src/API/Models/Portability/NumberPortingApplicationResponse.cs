/*
 * Response shape for a port-in application, built from a stored port-in request by copying its id,
 * current operator id and MSISDN.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Portability
{
    public class NumberPortingApplicationResponse
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int CurrentOperator { get; set; }

        [Required]
        public string MSISDN { get; set; }

        /// <summary>
        /// Lets JSON deserializers create an instance without a stored request.
        /// </summary>
        public NumberPortingApplicationResponse() { }

        /// <summary>
        /// A null request returns early, leaving Id and CurrentOperator at 0 and MSISDN null.
        /// </summary>
        public NumberPortingApplicationResponse(PortInRequest porting)
        {
            if (porting == null) return;

            Id = porting.Id;
            CurrentOperator = porting.CurrentOperatorId;
            MSISDN = porting.MSISDN;
        }
    }
}
