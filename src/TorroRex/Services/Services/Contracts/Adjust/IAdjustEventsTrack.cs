/*
 * Contract for objects that carry a device ad id, a device id and a nullable DeviceType.
 */
namespace TorroRex.Services.Services.Contracts.Adjust
{
    using TorroRex.Entities.Enums;

    public interface IAdjustEventsTrack
    {
        string DeviceAdsId { get; set; }
        string DeviceId { get; set; }
        DeviceType? DeviceType { get; set; }
    }
}
