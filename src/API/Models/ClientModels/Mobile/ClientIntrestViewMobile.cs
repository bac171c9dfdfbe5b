/*
 * Keyed interest row with bilingual names and images, which ClientInterestMobile reduces to a
 * single language.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.ClientModels.Mobile
{
    public class ClientIntrestViewMobile
    {
        [Key]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        public string ImageEN { get; set; }
        public string ImageAR { get; set; }
    }
}
