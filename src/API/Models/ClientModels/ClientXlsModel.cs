/*
 * Spreadsheet export row for clients. Each getter-only property carries an XlsFormat header, a
 * cell type and a column position from 1 to 6. The constructors fill the row from either a grid
 * row or an interest row.
 */
using TorroRex.Entities.Attributes;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.ClientModels
{
    public class ClientXlsModel
    {
        [XlsFormat("Full Name", ExcelCellType.General, 1)]
        public string FullName { get; }

        [XlsFormat("Email", ExcelCellType.General, 2)]
        public string Email { get; }

        [XlsFormat("Phone number", ExcelCellType.General, 3)]
        public string PhoneNumber { get; }

        [XlsFormat("Date of Birth", ExcelCellType.Date, 4)]
        public DateTime? BirthDate { get; }

        [XlsFormat("Registered", ExcelCellType.DateTime, 5)]
        public DateTime RegistrationDate { get; }

        [XlsFormat("Gender", ExcelCellType.General, 6)]
        public string Gender { get; }

        /// <summary>
        /// Leaves every property at its default, since getter-only properties can be set only in
        /// constructors.
        /// </summary>
        public ClientXlsModel()
        {

        }

        public ClientXlsModel(ClientGridView client)
        {
            this.FullName = client.FullName;
            this.Email = client.Email;
            this.PhoneNumber = client.PhoneNumber;
            this.BirthDate = client.BirthDate;
            this.RegistrationDate = client.RegistrationDate;
            // Gender here is a non-nullable enum, so ToString gives its member name.
            this.Gender = client.Gender.ToString();
        }

        public ClientXlsModel(ClientInterestsView clientInterest)
        {
            // Full name is built from the parts, so a null last name leaves a trailing space.
            this.FullName = $"{clientInterest.FirstName} {clientInterest.LastName}";
            this.Email = clientInterest.Email;
            this.PhoneNumber = clientInterest.PhoneNumber;
            this.BirthDate = clientInterest.BirthDate;
            this.RegistrationDate = clientInterest.RegistrationDate;
            // Gender is nullable here; a null Gender gives an empty string from ToString rather
            // than an exception.
            this.Gender = clientInterest.Gender.ToString();
        }
    }
}
