/*
 * Spreadsheet row for an interest. The XlsFormat attributes set the header text, the cell type and
 * the column order, 1 to 3.
 */
using TorroRex.Entities.Attributes;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.InterestModels
{
    public class InterestXlsModel
    {
        [XlsFormat("Name", ExcelCellType.General, 1)]
        public string Name { get; }
        [XlsFormat("Number of qualifying users", ExcelCellType.Integer, 2)]
        public int NumberOfClients { get; }
        [XlsFormat("Status", ExcelCellType.General, 3)]
        public string Status { get; }

        public InterestXlsModel()
        { }
        /// <summary>
        /// Exports only the English name and writes the status as its enum name. After the empty
        /// constructor these get-only values keep their defaults.
        /// </summary>
        public InterestXlsModel(InterestGridView interests)
        {
            Name = interests.EnglishName;
            NumberOfClients = interests.NumberOfClients;
            Status = interests.Status.ToString();
        }
    }
}
