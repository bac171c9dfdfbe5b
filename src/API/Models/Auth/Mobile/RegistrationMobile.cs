/*
 * Registration request for the mobile app. CleanUpInputs trims and sanitizes the free-text fields
 * and normalizes the phone number. ValidateMobileUserInputs then applies the business rules and
 * throws a KSAException for the first rule broken.
 */
using TorroRex.Common.Exceptions;
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Base;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Auth.Mobile
{
    public class RegistrationMobile : CleanUpModel
    {
        [Required]
        public string NationalityId { get; set; }
        public byte? NationalityType { get; set; }
        public string PhoneNumber { get; set; }
        [Required]
        public string Email { get; set; }
        [Required]
        public string Password { get; set; }
        [Required]
        public string ConfirmPassword { get; set; }
        [Required]
        public string OtpCode { get; set; }
        [Required]
        public string FullName { get; set; }
        public int Nationality { get; set; }
        public PaymentType PaymentType { get; set; }
        public bool? isBlue { get; set; }

        /// <summary>
        /// Each step uses ?., so a missing field stays null instead of throwing. Email is trimmed
        /// but not sanitized, and OtpCode is sanitized but not trimmed.
        /// </summary>
        public override void CleanUpInputs()
        {
            this.NationalityId = this.NationalityId?.Trim().SanitizeInput();
            this.PhoneNumber = this.PhoneNumber?.ToSaudiNationalNumber();
            this.Email = this.Email?.Trim();
            this.FullName = this.FullName?.Trim().SanitizeInput();
            this.OtpCode = this.OtpCode?.SanitizeInput();
        }

        /// <summary>
        /// Reads the properties as they stand. The prefix checks therefore see a trimmed ID only if
        /// CleanUpInputs ran first, since a leading space makes StartsWith fail.
        /// </summary>
        public static void ValidateMobileUserInputs(RegistrationMobile registration)
        {
            var nationalIdPrefix = "1";
            var residentIdPrefix = "2";
            var saudiNationalityId = 56;
            // An ID counts as a visitor's only when NationalityType is set and is neither Citizen
            // nor Resident. A null NationalityType counts as not a visitor, so a phone number is
            // then required.
            var isVisitorId = registration.NationalityType.HasValue
                && registration.NationalityType != (byte)Enums.IdType.Citizen
                && registration.NationalityType != (byte)Enums.IdType.Resident;

            if (string.IsNullOrWhiteSpace(registration.NationalityId))
            {
                throw new KSAException(KSAExceptionCode.Client_Validation_NationalIdRequired);
            }
            // ID prefix rules: an ID starting with "1" requires Nationality 56, and one starting
            // with "2" forbids it. For example, "2123456789" with Nationality 56 throws
            // ResidentIdSaudi.
            if (registration.NationalityId.StartsWith(nationalIdPrefix) && registration.Nationality != saudiNationalityId)
            {
                throw new KSAException(KSAExceptionCode.Client_Validation_NationalIdNotSaudi);
            }
            if (registration.NationalityId.StartsWith(residentIdPrefix) && registration.Nationality == saudiNationalityId)
            {
                throw new KSAException(KSAExceptionCode.Client_Validation_ResidentIdSaudi);
            }

            // Email is checked only when it is non-blank, so a blank email passes this method.
            if (!string.IsNullOrWhiteSpace(registration.Email) && !registration.Email.IsValidEmail())
            {
                throw new KSAException(KSAExceptionCode.Client_Validation_InvalidEmail);
            }
            if (string.IsNullOrEmpty(registration.PhoneNumber) && !isVisitorId)
            {
                throw new KSAException(KSAExceptionCode.Client_Validation_InvalidPhoneNumberRequired);
            }
            // A non-visitor who reaches this step already has a non-empty number, so only its
            // format is tested. Visitors skip both phone checks.
            if (!isVisitorId && !registration.PhoneNumber.IsValidPhoneNumber())
            {
                throw new KSAException(KSAExceptionCode.Client_Validation_InvalidPhoneNumber);
            }
            // String.Equals compares ordinally, so passwords that differ only in letter case count
            // as not matching.
            if (!registration.Password.Equals(registration.ConfirmPassword))
            {
                throw new KSAException(KSAExceptionCode.General_PasswordNotMatching);
            }
        }
    }
}
