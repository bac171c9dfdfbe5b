/*
 * Stores a client account: nationality data, names in English and Arabic fields, phone and emails,
 * password and reset token, Huawei customer and account ids, status, eligibility, payment type and
 * SIM type. Two factories build new rows, one from a mobile registration and one from Huawei
 * customer data. They differ in their starting Status and in how they fill missing values. Clone
 * returns a memberwise copy.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TorroRex.Entities.API.Models.Auth.Mobile;
using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.Database.Models
{
    public class Client : IEntity
    {
        public int Id { get; set; }

        public Guid Guid { get; set; }

        public string NationalityId { get; set; }

        public byte? NationalityType { get; set; }

        public int? BorderId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
        public string FirstNameAR { get; set; }

        public string LastNameAR { get; set; }

        public string FatherName { get; set; }
        public string GrandFatherName { get; set; }

        public string FatherNameAR { get; set; }
        public string GrandFatherNameAR { get; set; }

        public string PhoneNumber { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Holds the hashedPassword handed to FromRegistrationInputs. For clients created from
        /// Huawei data it holds the literal "NOT SET".
        /// </summary>
        public string Password { get; set; }

        [JsonProperty(PropertyName = "birthDate")]
        [JsonConverter(typeof(IsoDateTimeConverter))]
        public DateTime? BirthDate { get; set; }

        public DateTime RegistrationDate { get; set; }

        public Gender? Gender { get; set; }

        public ServiceLanguage Language { get; set; }

        public string HuaweiCustomerId { get; set; }

        public string HuaweiAccountId { get; set; }

        public ClientStatus Status { get; set; }

        public bool IsActive { get; set; }

        public bool IsEligible { get; set; }

        public string PasswordResetToken { get; set; }

        public DateTime? PasswordResetTokenExpiration { get; set; }

        /// <summary>
        /// A byte, so it ranges from 0 to 255. It starts at 0 in both factories: set explicitly in
        /// one and left at its default in the other.
        /// </summary>
        public byte FailedAttempt { get; set; }

        public int Nationality { get; set; }

        public PaymentType PaymentType { get; set; }

        public Eligibility? Eligibility { get; set; }

        public bool AreInterestsSelected { get; set; }

        public bool? IsNewUser { get; set; }

        public DateTime? SubscriptionDate { get; set; }

        public SimType? SimType { get; set; }
        public string CommunicationEmail { get; set; }
        public bool? IsNewPool { get; set; }

        public bool? isBlue { get; set; }

        /// <summary>
        /// Not a column: first and last name joined with a space, as the benefit views build it
        /// with CONCAT (a missing part counts as empty).
        /// </summary>
        public string ClientFullName => $"{FirstName} {LastName}";


        /// <summary>
        /// Builds an active, eligible client in Created status, with RegistrationDate in UTC and
        /// AreInterestsSelected false. The whole registration.FullName goes into FirstName and
        /// LastName stays null. For a FullName of "Full Name", ClientFullName therefore yields
        /// "Full Name " with a trailing space.
        /// </summary>
        public static Client FromRegistrationInputs(RegistrationMobile registration, Guid guid,
                                                    ServiceLanguage language, string hashedPassword)
        {
            return new Client()
            {
                NationalityId = registration.NationalityId,
                NationalityType = registration.NationalityType,
                PhoneNumber = registration.PhoneNumber,
                Email = registration.Email,
                RegistrationDate = DateTime.UtcNow,
                IsActive = true,
                Password = hashedPassword,
                Language = language,
                Guid = guid,
                Status = ClientStatus.Created,
                IsEligible = true,
                FailedAttempt = 0,
                Nationality = registration.Nationality,
                PaymentType = registration.PaymentType,
                FirstName = registration.FullName,
                AreInterestsSelected = false,
                isBlue = registration.isBlue
            };
        }

        /// <summary>
        /// Builds a client that is already Active for the given msisdn, with a new Guid and a UTC
        /// RegistrationDate. A missing first name, last name or email, and the password, become the
        /// literal "NOT SET". NationalityId, Language and the Huawei ids are left unset.
        /// </summary>
        public static Client FromHuaweiCustomerInfo(CustomerInformationDTO information, string msisdn)
        {
            return new Client()
            {
                FirstName = information.FirstName ?? "NOT SET",
                LastName = information.LastName ?? "NOT SET",
                RegistrationDate = DateTime.UtcNow,
                IsActive = true,
                IsEligible = true,
                Status = ClientStatus.Active,
                Password = "NOT SET",
                Guid = Guid.NewGuid(),
                PhoneNumber = msisdn,
                Email = information.Email ?? "NOT SET",
                PaymentType = information.PaymentType.Value,
                AreInterestsSelected = false,
            };
        }

        /// <summary>
        /// Returns a shallow copy typed as object, so callers must cast it back to Client. Every
        /// property is a value type, a nullable or a string, so the copy shares no mutable state
        /// with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
