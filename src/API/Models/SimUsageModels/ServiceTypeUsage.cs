/*
 * Usage total for one service type, with type and unit as plain integer codes.
 */
namespace TorroRex.Entities.API.Models.SimUsageModels
{
    public class ServiceTypeUsage
    {
        public int ServiceType { get; set; }

        public long TotalUsage { get; set; }

        public int MeasurementUnit { get; set; }
    }
}
