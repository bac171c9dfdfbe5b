/*
 * Copies a value-added service's bilingual information and type, without its id.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.ValueAddedInfo
{
    public class CreateValueAdded
    {
        public string InformationAr { get; set; }
        public string InformationEn { get; set; }
        public ValueAddedType ServiceType { get; set; }

        public CreateValueAdded(ValueAddedServices valueAddedServices)
        {
            // A null entity yields null text and the zero value of ValueAddedType instead of
            // throwing.
            if (valueAddedServices == null)
                return;
            InformationAr = valueAddedServices.InformationAr;
            InformationEn = valueAddedServices.InformationEn;
            ServiceType = valueAddedServices.ServiceType;
        }
    }
}
