/*
 * Request shape for editing a value-added service: the id to change plus its new bilingual text
 * and type.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.ValueAddedInfo
{
    public class UpdateValueAddedRequest
    {
        
        public int Id { get; set; }
        public string InformationAr { get; set; }
        public string InformationEn { get; set; }
        public ValueAddedType ServiceType { get; set; }
    }
}
