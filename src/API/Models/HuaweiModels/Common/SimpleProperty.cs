/*
 * Code and value pair used as AdditionalProperty by several models.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels.Common
{
    public class SimpleProperty
    {
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
