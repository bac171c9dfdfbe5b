using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// A benefit offered to clients (giveaway, voucher, experience ...), with its texts and links
    /// in English and Arabic. Only Status 1 (Active) benefits are shown by the mobile views.
    /// </summary>
    public class Benefit : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }

        public BenefitType Type { get; set; }
        public BenefitCategory Category { get; set; }
        public DistributionMethod? DistributionType { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? EventDate { get; set; }
        public BenefitStatus Status { get; set; }
        public int? AvailableQuantity { get; set; }

        public string NameAR { get; set; }
        public string DescriptionTeaserAR { get; set; }
        public string DescriptionAR { get; set; }
        public string NameEN { get; set; }
        public string DescriptionTeaserEN { get; set; }
        public string DescriptionEN { get; set; }
        public string LocationAR { get; set; }
        public string LocationEN { get; set; }
        public string SkuCode { get; set; }

        public bool? IsShownToGuests { get; set; }
        public bool IsFeatured { get; set; }

        public string ButtonUrlAR { get; set; }
        public string ButtonUrlEN { get; set; }
        public string AppleStoreUrlAR { get; set; }
        public string AppleStoreUrlEN { get; set; }
        public string GooglePlayUrlAR { get; set; }
        public string GooglePlayUrlEN { get; set; }
        public string ShareUrl { get; set; }

        /// <summary>
        /// Stored as a 16-bit integer (smallint); null for benefits without a price.
        /// </summary>
        public short? Price { get; set; }

        /// <summary>
        /// Set when the benefit is played as a game; points at GameConfiguration.
        /// </summary>
        public int? GameConfigurationId { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsNotWorbBrirero { get; set; }

        /// <summary>
        /// Not a column: the number of vouchers still unclaimed (RedeemedBenefit rows with status 0),
        /// which the benefit views compute and return under this name.
        /// </summary>
        [NotMapped]
        public int QuantityRemaining { get; set; }
    }
}
