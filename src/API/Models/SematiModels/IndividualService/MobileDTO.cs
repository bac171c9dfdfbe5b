using System.Diagnostics.CodeAnalysis;

namespace TorroRex.Entities.API.Models.SematiModels.IndividualService
{
    /// <summary>
    /// Plain transfer object for the mobile line; nullable members may be left unset.
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class MobileDTO
    {
        public string OldOwnerId { get; set; }
        public string Msisdn { get; set; }
        public string MsisdnType { get; set; }
        public SimDTO[] SimList { get; set; }
        public int? SubscriptionType { get; set; }
        public bool? IsDefault { get; set; }
    }
}
