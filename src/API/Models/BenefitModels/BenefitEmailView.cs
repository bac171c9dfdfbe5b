/*
 * Holds the bilingual text for a benefit email: names, intros and instruction titles and bodies in
 * EN and AR, plus an optional benefit type.
 */
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.BenefitModels
{
    public class BenefitEmailView
    {
        [Key]
        public int Id { get; set; }
        public int BenefitId { get; set; }
        public BenefitType? Type { get; set; }
        public string BenefitNameEN { get; set; }
        public string IntroEN { get; set; }
        public string InstructionTitleEN { get; set; }
        public string InstructionDescriptionEN { get; set; }
        public string BenefitNameAR { get; set; }
        public string IntroAR { get; set; }
        public string InstructionTitleAR { get; set; }
        public string InstructionDescriptionAR { get; set; }

        /// <summary>
        /// The private setter means only this class can assign the header URL, so outside code must
        /// call SetBenefitHeader, which stores the given string unchanged.
        /// </summary>
        public string BenefitHeaderImageUrl { get; private set; }

        public void SetBenefitHeader(string url)
        {
            BenefitHeaderImageUrl = url;
        }
    }
}
