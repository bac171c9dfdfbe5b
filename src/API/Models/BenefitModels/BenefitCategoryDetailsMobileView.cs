/*
 * Gives a benefit category to mobile clients as its numeric id plus its enum name. The
 * parameterless constructor leaves both empty, and the short constructor fills both from one
 * value.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.BenefitModels
{
    public class BenefitCategoryDetailsMobileView
    {
        public BenefitCategoryDetailsMobileView()
        {

        }

        public BenefitCategoryDetailsMobileView(short category)
        {
            Id = category;
            // The name comes from casting to BenefitCategory and calling ToString, so a value with
            // no defined member, such as 99, gives the digits "99" as its name.
            Name = ((BenefitCategory)category).ToString();
        }

        [JsonProperty(Required = Required.Always)]
        public short Id { get; set; }

        [Required]
        public string Name { get; set; }
    }
}
