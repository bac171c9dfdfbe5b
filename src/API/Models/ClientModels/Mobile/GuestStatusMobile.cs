/*
 * Guest lookup pair. GuestStatusRequest carries a number, a national id and a backup phone number,
 * all of which JSON must include. GuestStatusDTO returns the IsBrireroNumber and IsValid flags
 * with SIM type, primary plan, a SIM replacement order id, ICCID and email.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PlanModels.Mobile;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.ClientModels.Mobile
{
    public class GuestStatusDTO
    {
        public bool IsBrireroNumber { get; set; }
        public bool IsValid { get; set; }
        public SimType? SimType { get; set; }
        public PrimaryPlanMobile PrimaryPlan { get; set; }
        public int? SimReplacementOrderId { get; set; }
        public string ICCID { get; set; }
        public string Email { get; set; }
    }

    public class GuestStatusRequest
    {
        [JsonProperty(Required = Required.Always)]
        public string BrireroNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string NationalId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string BackupPhoneNumber { get; set; }
    }
}
