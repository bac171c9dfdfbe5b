/*
 * Holds a flat benefit record in which every text field comes as an English and Arabic pair, along
 * with type, category, status, dates, price, store links and flags. Implementing IEntity with a
 * [Key] Id lets it be handled like the stored entities.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;
namespace TorroRex.Entities.API.Models.BenefitModels
{
    public class BenefitDetailsView : IEntity
    {

        /// <summary>
        /// Data-annotation-aware mappers read [Key] as marking Id as the record's identity.
        /// </summary>
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Each EN field has an AR twin, so code that picks by language must read both halves of
        /// the same pair.
        /// </summary>
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public string DescriptionTeaserEN { get; set; }
        public string DescriptionTeaserAR { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionAR { get; set; }
        public string LocationEN { get; set; }
        public string LocationAR { get; set; }
        /// <summary>
        /// Nullable members here can hold null as distinct from zero, false or a default enum
        /// value, which the non-nullable Type, Category and Status cannot.
        /// </summary>
        public int? AvailableQuantity { get; set; }
        public BenefitType Type { get; set; }
        public BenefitCategory Category { get; set; }
        public BenefitStatus Status { get; set; }
        public DistributionMethod? DistributionType { get; set; }
        public NotificationMethod? NotificationType { get; set; }
        public bool? IsLimitedToOneUser { get; set; }
        public bool? IsShownToGuests { get; set; }
        /// <summary>
        /// StartDate always holds a value, while EndDate and EventDate may be absent.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? EventDate { get; set; }
        public string SkuCode { get; set; }
        public decimal? Price { get; set; }
        public string ButtonUrlEN { get; set; }
        public string ButtonUrlAR { get; set; }
        public string ShareUrl { get; set; }
        public string AppleStoreUrlEN { get; set; }
        public string AppleStoreUrlAR { get; set; }
        public string GooglePlayUrlEN { get; set; }
        public string GooglePlayUrlAR { get; set; }
        public bool IsFeatured { get; set; }
        public int? GameConfigurationId { get; set; }
        public bool IsNotWorbBrirero { get; set; }
    }
}
