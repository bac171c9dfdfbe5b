/*
 * Tag shape for mobile clients, reduced to an id and one name in the caller's language.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.TagModels
{
    public class TagDetailsMobileView
    {
        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int Id { get; set; }
        
        [System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }

        /// <summary>
        /// Copies Id unchanged. The language check picks NameEN only for EN and falls back to
        /// NameAR for every other value, so adding a language also means changing this line.
        /// </summary>
        public static TagDetailsMobileView FormTag(Tag tag, ServiceLanguage language)
        {
            return new TagDetailsMobileView
            {
                Id = tag.Id,
                Name = language == ServiceLanguage.EN ? tag.NameEN : tag.NameAR
            };
        }
    }
}
