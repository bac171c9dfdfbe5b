/*
 * Incoming carousel payloads. AddCarouselRequestDTO carries one carousel type and a list of
 * slides. Each slide is a CarouselEntityDTO with bilingual text, link targets, both image ids and
 * button settings. CarouselEntityEdit is a single slide that carries its own Type.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.CarouselModels
{
    public class AddCarouselRequestDTO
    {
        [JsonProperty(Required = Required.Always)]
        public CarouselType Type { get; set; }

        [Required]
        public IEnumerable<CarouselEntityDTO> Carousel { get; set; }
    }

    /// <summary>
    /// Id has no required marker, so it reads as 0 when omitted. Newtonsoft rejects JSON that lacks
    /// Status or either image id. Title is checked by data-annotation validation instead.
    /// </summary>
    public class CarouselEntityDTO
    {
        public int Id { get; set; }

        [Required]
        public MultiString Title { get; set; }
        public MultiString Description { get; set; }
        public int? ReferencedObjectId { get; set; }
        public string ReferencedUrl { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ActiveStatus Status { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int EnglishImageId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int ArabicImageId { get; set; }
        public string ButtonTitleAr { get; set; }
        public string ButtonTitleEn { get; set; }
        public string ButtonUrl { get; set; }
        public int? BenfitId { get; set; }
        public bool IsBlue { get; set; }
    }

    /// <summary>
    /// Adds a Type that JSON must include, since a lone slide has no enclosing
    /// AddCarouselRequestDTO to supply one.
    /// </summary>
    public class CarouselEntityEdit : CarouselEntityDTO
    {
        [JsonProperty(Required = Required.Always)]
        public CarouselType Type { get; set; }
    }

}
