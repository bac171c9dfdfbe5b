/*
 * Holds the minimum app version, stored as a string, that a client on each operating system must
 * run.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class AppVersion : IEntity
    {
        [Key]
        public int Id { get; set; }

        public string MinimumRequiredVersion { get; set; }
        public ClientOperatingSystem OperatingSystem { get; set; }
    }
}
