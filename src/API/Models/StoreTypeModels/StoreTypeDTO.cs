/*
 * Store type transfer object, copied from a StoreType entity or left empty.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.StoreTypeModels
{
    public class StoreTypeDTO
    {
        public int Id { get; set; }
        public string EnglishName { get; set; }
        public string ArabicName { get; set; }
        public ActiveStatus Status { get; set; }
        public StoreTypeDTO()
        {
        }


        /// <summary>
        /// A null storeType returns early, leaving Id at 0, both names null and Status at the
        /// enum's default.
        /// </summary>
        public StoreTypeDTO(StoreType storeType)
        {
            if (storeType == null)
                return;

            Id = storeType.Id;
            EnglishName = storeType.EnglishName;
            ArabicName = storeType.ArabicName;
            Status = storeType.Status;
        }
    }
}
