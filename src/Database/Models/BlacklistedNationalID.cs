/*
 * Holds one blacklisted national ID as a string, with added and modified audit fields. The
 * constructor that takes an ID stores it exactly as given, without trimming or checking it, and
 * leaves the audit fields null.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorroRex.Entities.Database.Models
{
    public class BlacklistedNationalID : IEntity, IModified, IAdded
    {
        [Key]
        public int Id { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public string NationalId { get; set; }

        public BlacklistedNationalID() { }

        public BlacklistedNationalID(string nationalId)
        {
            NationalId = nationalId;
        }

    }
}
