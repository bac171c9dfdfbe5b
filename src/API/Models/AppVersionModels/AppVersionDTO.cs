/*
 * Copies the id, minimum version and operating system from the database AppVersion entity; a null
 * entity leaves Id at 0, the version null and OperatingSystem at its default enum value.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.AppVersionModels
{
    public class AppVersionDTO
    {
        public int Id { get; set; }

        public string MinimumRequiredVersion { get; set; }

        public ClientOperatingSystem OperatingSystem { get; set; }

        public AppVersionDTO(AppVersion version)
        {
            if (version == null)
            {
                return;
            }

            Id = version.Id;
            MinimumRequiredVersion = version.MinimumRequiredVersion;
            OperatingSystem = version.OperatingSystem;
        }
    }
}
