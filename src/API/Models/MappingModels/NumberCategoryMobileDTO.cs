/*
 * Number tier data for the mobile app. A response wraps the default tier and a list of tier
 * entries. Each entry carries one display name, pricing and discount fields, a default-tier flag
 * and an optional commitment built by CommitmentDto.setValue.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.Mobile;
using TorroRex.Entities.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.MappingModels
{
    public class NumberCategoryMobileResponseDTO
    {
        public NumberTiers DefaultVanityLevel { get; set; }
        public IEnumerable<NumberCategoryMobileDto> Categories { get; set; }
    }
    public class NumberCategoryMobileDto
    {

        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [Required]
        public string DisplayName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }
        [JsonProperty(Required = Required.Always)]
        public NumberTiers Category { get; set; }
        public decimal? OldPrice { get; set; }
        public bool? HasDiscount { get; set; }
        public decimal AmountBeforeDiscount { get; set; }
        public CommitmentDto Commitment { get; set; }
        public bool IsDefaultTier { get; set; }

    }
    public class CommitmentDto
    {
        public int Id { get; set; }
        public string Terms { get; set; }
        public int Duration { get; set; }

        public CommitmentDto(int id, string terms, int duration)
        {
            Id = id;
            Terms = terms;
            Duration = duration;
        }
        /// <summary>
        /// Returns null for a null commitment. Otherwise it builds the DTO from the commitment's
        /// id, its period and the text chosen for the language.
        /// </summary>
        public static CommitmentDto setValue(TorroRex.Entities.Database.Models.Commitment commitment, ServiceLanguage language)
        {
            if (commitment is null)
            {
                return null;
            }
            // This writes back into the passed entity. For EN the English text stays, and for any
            // other language it is overwritten with the Arabic text, so the caller's object is
            // changed.
            commitment.CommitmentDetails = language == ServiceLanguage.EN ? commitment.CommitmentDetails : commitment.CommitmentDetailsAR;
            return new CommitmentDto(commitment.Id, commitment.CommitmentDetails, commitment.CommitmentPeriod);
        }
    }
}
