/*
 * Code and value pair copied from a `SimpleProperty`.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    using TorroRex.Entities.API.Models.HuaweiModels.Common;

    public class AdditionalPropertyDTO
    {
        public string Code { get; set; }

        public string Value { get; set; }

        public AdditionalPropertyDTO()
        {
        }

        /// <summary>
        /// A null property leaves both `Code` and `Value` null.
        /// </summary>
        public AdditionalPropertyDTO(SimpleProperty additionalProperty)
        {
            if (additionalProperty == null)
            {
                return;
            }
            Code = additionalProperty.Code;
            Value = additionalProperty.Value;
        }
    }
}
