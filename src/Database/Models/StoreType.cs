/*
 * Defines a store category with required bilingual names, an active status and audit fields.
 */
using TorroRex.Entities.Attributes;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class StoreType : IEntity, IAdded, IModified
    {
        public int Id { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        /// <summary>
        /// Both names are required and limited to 1 to 200 characters by data annotations, so an
        /// empty or overlong name fails validation wherever these attributes are checked.
        /// </summary>
        [Required]
        [StringLength(maximumLength: 200, MinimumLength = 1)]
        public string EnglishName { get; set; }
        [Required]
        [StringLength(maximumLength: 200, MinimumLength = 1)]
        public string ArabicName { get; set; }
        /// <summary>
        /// Uses the same ActiveStatus enum as Store.Status.
        /// </summary>
        public ActiveStatus Status { get; set; }

        public StoreType()
        {

        }

    }
}
