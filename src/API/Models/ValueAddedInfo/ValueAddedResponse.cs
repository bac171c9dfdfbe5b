/*
 * Returns a value-added service with its id, bilingual information and type, copied from the
 * database entity.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.ValueAddedInfo
{
    public class ValueAddedResponse
    {
        public int Id { get; set; }
        public string InformationAr { get; set; }
        public string InformationEn { get; set; }
        public ValueAddedType ServiceType { get; set; }

        public ValueAddedResponse(ValueAddedServices valueAddedServices)
        {
            // For a null entity, construction stops here. Id stays 0, both texts stay null and
            // ServiceType stays at its zero value, so callers get an empty response rather than an
            // exception.
            if (valueAddedServices == null)
                return;
            Id = valueAddedServices.Id;
            InformationAr = valueAddedServices.InformationAr;
            InformationEn = valueAddedServices.InformationEn;
            ServiceType = valueAddedServices.ServiceType;
        }
    }
}
