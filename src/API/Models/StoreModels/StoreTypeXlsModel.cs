/*
 * Spreadsheet row for a store type, filled from a StoreType entity or a StoreTypeDTO; XlsFormat
 * gives each column a header and an order.
 */
using TorroRex.Entities.API.Models.StoreTypeModels;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Attributes;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.StoreModels
{
    public class StoreTypeXlsModel
    {
        /// <summary>
        /// Leaves Id at 0 and the strings null; the get-only properties can be set only by the
        /// constructors.
        /// </summary>
        public StoreTypeXlsModel()
        {
        }

        public StoreTypeXlsModel(StoreType type)
        {
            Id = type.Id;
            EnglishName = type.EnglishName;
            // Stores the enum member's name, not its number.
            Status = type.Status.ToString();
        }

        public StoreTypeXlsModel(StoreTypeDTO storeTypeDTO)
        {
            Id = storeTypeDTO.Id;
            EnglishName = storeTypeDTO.EnglishName;
            Status = storeTypeDTO.Status.ToString();
        }

        [XlsFormat(header: "Id", type: ExcelCellType.Integer, order: 1)]
        public int Id { get; }

        [XlsFormat(header: "English name", order: 2)]
        public string EnglishName { get; }

        [XlsFormat(header: "Status", order: 3)]
        public string Status { get; }
    }
}
