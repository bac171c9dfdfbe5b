/*
 * Holds a point and an OTO service type, which TimeSlotRequest turns into its string fields.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class CoordinatesModel
    {
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public OTOServiceType ServiceType { get; set; }
    }
}
