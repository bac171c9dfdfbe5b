/*
 * Turns an administrator grid row into a spreadsheet row whose column headers and cell types come
 * from the XlsFormat attributes.
 */
using TorroRex.Entities.Attributes;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.UserModels
{
    public class AdministratorXlsModel
    {
        /// <summary>
        /// Each attribute pairs a header text with ExcelCellType.General and a number from 1 to 4,
        /// one per column.
        /// </summary>
        [XlsFormat("Full Name", ExcelCellType.General, 1)]
        public string FullName { get; }

        [XlsFormat("Email", ExcelCellType.General, 2)]
        public string Email { get; }

        [XlsFormat("Phone", ExcelCellType.General, 3)]
        public string PhoneNumber { get; }

        [XlsFormat("Status", ExcelCellType.General, 4)]
        public string Status { get; }

        /// <summary>
        /// Get-only properties can be set only in a constructor, so an instance made here keeps all
        /// four values null.
        /// </summary>
        public AdministratorXlsModel()
        {
            
        }

        public AdministratorXlsModel(AdministratorGridView administrator)
        {
            FullName = administrator.FullName;
            Email = administrator.Email;
            PhoneNumber = administrator.PhoneNumber;
            // Status becomes the enum member's name through ToString. Id and IsApiUser from the
            // grid row are not carried over.
            Status = administrator.Status.ToString();
        }
    }
}
