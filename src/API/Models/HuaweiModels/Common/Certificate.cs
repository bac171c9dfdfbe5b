using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.HuaweiModels.Common
{
    /// <summary>
    /// Identity document details: an IdType and the id number.
    /// </summary>
    public class Certificate
    {
        public IdType IdType { get; set; }
        public string IdNum { get; set; }
    }
}
