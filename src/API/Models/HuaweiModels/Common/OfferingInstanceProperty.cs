/*
 * One offering instance property: its code, type and value, all strings.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels.Common
{
    public class OfferingInstanceProperty
    {
        public string PropertyCode { get; set; }
        public string PropertyType { get; set; }
        public string Value { get; set; }
    }
}
