/*
 * A full copy of an operator entity: id, both names, external id and roaming flag, with no
 * language selection. A null entity leaves the defaults: Id 0, null strings and IsRoaming false.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.OperatorModels
{
    public class OperatorData
    {
        
        public int Id { get; set; }
        public string NameAR { get; set; }
        public string NameEN { get; set; }
        public string HuaweiId { get; set; }
        public bool IsRoaming { get; set; }

        public OperatorData(Operator entity)
        {
            if (entity == null)
            {
                return;
            }

            this.Id = entity.Id;
            this.NameAR = entity.NameAR;
            this.NameEN = entity.NameEN;
            this.HuaweiId = entity.HuaweiId;
            this.IsRoaming = entity.IsRoaming;
        }
    }

}
