/*
 * SIM identifiers sent in Semati requests. An instance is built either empty, for the serializer,
 * or from a SimInfo plus an optional eSIM flag.
 */
using TorroRex.Entities.API.Models.SematiModels.IndividualService;
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.IndividualService
{
    public class SimModel
    {
        [JsonPropertyName("imsi")]
        public string IMSI { get; set; }

        [JsonPropertyName("iccid")]
        public string ICCID { get; set; }

        /// <summary>
        /// When ESim is null, the key is left out of the written JSON.
        /// </summary>
        [JsonPropertyName("eSim")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public bool? ESim { get; set; }

        public SimModel()
        {
        }

        /// <summary>
        /// siminfo must not be null, or reading its IMSI throws.
        /// </summary>
        public SimModel(SimInfo siminfo, bool? eSim)
        {
            IMSI = siminfo.IMSI;
            ICCID = siminfo.ICCID;
            ESim = eSim;
        }
    }

}
