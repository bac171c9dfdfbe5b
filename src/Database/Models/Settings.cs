/*
 * Stores one setting as a raw string keyed by the SettingsType enum, so readers must parse any
 * typed value.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Models
{
    public class Settings : IEntity
    {
        public int Id { get; set; }
        public SettingsType Key { get; set; }
        public string Value { get; set; }

    }
}
