using System.Diagnostics.CodeAnalysis;

namespace TorroRex.Entities.API.Models.SematiModels.IndividualService
{
    /// <summary>
    /// Identifiers for a single SIM; ESim stays null when unknown.
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class SimDTO
    {
        public string IMSI { get; set; }
        public string ICCID { get; set; }
        public bool? ESim { get; set; }
    }
}
