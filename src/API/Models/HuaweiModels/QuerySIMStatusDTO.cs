/*
 * Maps SIM details from the inventory service into a DTO and derives an availability flag.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models.InventoryServices;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QuerySIMStatusDTO
    {
        [JsonProperty(Required = Required.Always)]
        public int SIMStatus { get; set; }

        public string ItemCode { get; set; }

        public string IMSI { get; set; }

        public string ICCID { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool Available { get; set; }

        public QuerySIMStatusDTO(QuerySIMStatusRspMsgSIMDetails details)
        {
            this.SIMStatus = details.SIMStatus;
            this.ItemCode = details.ItemCode;
            // IMSI is stored in its ToString text form.
            this.IMSI = details.IMSI.ToString();
            this.ICCID = details.ICCID;
            // Available is true only for SIMStatus 2; any other status, including 0, gives false.
            this.Available = SIMStatus == 2;
        }
    }
}
