using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// A mobile operator, used as the donor of a port-in and for roaming. HuaweiId is the
    /// operator's code in Huawei BSS.
    /// </summary>
    public class Operator : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string HuaweiId { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public bool IsRoaming { get; set; }
    }
}
