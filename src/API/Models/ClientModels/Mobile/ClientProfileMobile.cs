/*
 * Client profile returned to mobile apps, assembled from a Client or a ClientProfileGridView plus
 * plan, line and sign-in facts passed in by the caller. Both constructors choose names and
 * nationality by language and fall back to English names when the Arabic ones are blank. They also
 * derive flags such as profile completion, profile type and extra-SIM availability. The second
 * constructor reads commitment, last order ids and the active line number from the grid view,
 * where the first takes them as arguments. PrimaryLineSummary is a small holder for the primary
 * line's type, number and nickname.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.API.Models.ClientDeviceDetailsModels;
using TorroRex.Entities.API.Models.PlanModels.Mobile;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.ClientModels.Mobile
{
    public class ClientProfileMobile
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

        /// <summary>
        /// DateTimeJsonConverter controls the JSON form, and the schema attribute declares the
        /// field as an integer for schema generation. CreatedAt uses the same pair.
        /// </summary>
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? DateOfBirth { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Email { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PhoneNumber { get; set; }
        public Gender? Gender { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ClientStatus Status { get; set; }

        [JsonProperty(Required = Required.Always)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime CreatedAt { get; set; }
        public PaymentType? PaymentType { get; set; }
        public bool IsProfileCompleted { get; set; }
        public string Nationality { get; set; }
        public bool AreInterestsSelected { get; set; }
        /// <summary>
        /// Byte value of Enums.Customer.ProfileType. The constructors set either Guest or the
        /// caller's profileType.
        /// </summary>
        public byte ProfileType { get; set; }
        public string PINCodeHint { get; set; }
        public bool? IsBlueUser { get; set; }
        public bool DoesPlanHaveExtraSim { get; set; }
        public bool DoesPlanHaveBlueJunior { get; set; }
        public int? LastExtraSimOrderId { get; set; }
        public int? LastBlueJuniorOrderId { get; set; }
        public int? LastSimReplacementOrderId { get; set; }
        public int? SimType { get; set; }
        public bool HasCommitment { get; set; }
        public bool IsSuspended { get; set; }
        public bool IsBarred { get; set; }
        public CurrentLineRelationship SignInType { get; set; }
        public PrimaryLineSummary PrimaryLineSummary { get; set; }
        public bool? HasActivatedSim { get; set; }
        public string CommunicationEmail { get; set; }
        public string NationalityId { get; set; }
        public int SematiNationalityId { get; set; }
        public bool? EnableAds { get; set; }
        public bool? isJuniorUser { get; set; }
        public bool? showPopup { get; set; }
        /// <summary>
        /// Builds the profile from a full Client entity, which must be non-null. primaryPlan and
        /// nationality may be null: PaymentType, IsBlueUser and isJuniorUser then stay null,
        /// DoesPlanHaveExtraSim is false and SematiNationalityId is 0. DoesPlanHaveBlueJunior,
        /// LastBlueJuniorOrderId and EnableAds are not set here and keep false, null and null.
        /// </summary>
        public ClientProfileMobile(Client client, PrimaryPlan primaryPlan, Nationality nationality,
            string pinCodeHint, int? lastExtraSimOrderId, int? lastSimReplacmentOrderId, ServiceLanguage language,
            SimType? simType, bool hasCommitment, CurrentLineRelationship signInType, PrimaryLineSummary primaryLineSummary, byte profileType = (byte)Enums.Customer.ProfileType.Regular,
            bool isSuspended = false, bool isBarred = false, bool hasActivatedSim = false, bool showClientPopup = false)
        {
            Id = client.Id;
            FirstName = client.FirstName;
            LastName = client.LastName;
            // Only EN keeps the English names. Any other language takes FirstNameAR/LastNameAR,
            // falling back to the English field when the Arabic one is null, empty or whitespace.
            // For example, FirstNameAR "  " with FirstName "Sam" gives "Sam".
            if (language == ServiceLanguage.EN)
            {
                Nationality = nationality?.NameEN;
            }
            else
            {
                FirstName = !string.IsNullOrWhiteSpace(client.FirstNameAR) ? client.FirstNameAR : client.FirstName;
                LastName = !string.IsNullOrWhiteSpace(client.LastNameAR) ? client.LastNameAR : client.LastName;
                Nationality = nationality?.NameAR;
            }

            DateOfBirth = client.BirthDate;
            PhoneNumber = client.PhoneNumber;
            Email = client.Email;
            Gender = client.Gender;
            Status = client.Status;
            CreatedAt = client.RegistrationDate;
            PaymentType = primaryPlan?.PaymentType;
            // The profile counts as completed when both Email and Password are non-empty. Because
            // IsNullOrEmpty is used, a whitespace-only value still counts as present.
            IsProfileCompleted = !string.IsNullOrEmpty(client.Email) && !string.IsNullOrEmpty(client.Password);
            AreInterestsSelected = client.AreInterestsSelected;
            // Guest clients are reported as Guest whatever profileType was passed.
            ProfileType = client.IsGuestClient() ? (byte)Enums.Customer.ProfileType.Guest : profileType;
            PINCodeHint = pinCodeHint;
            // Lifted comparison: a null plan compares as false, so the flag is true only when the
            // plan exists and SimCount is 1 or more.
            DoesPlanHaveExtraSim = primaryPlan?.SimCount > 0;
            LastExtraSimOrderId = lastExtraSimOrderId;
            LastSimReplacementOrderId = lastSimReplacmentOrderId;
            // Stores the enum's integer value and keeps null as null.
            SimType = simType == null ? null : (int?)simType;
            HasCommitment = hasCommitment;
            IsSuspended = isSuspended;
            IsBarred = isBarred;
            SignInType = signInType;
            PrimaryLineSummary = primaryLineSummary;
            HasActivatedSim = hasActivatedSim;
            NationalityId = client.NationalityId;
            SematiNationalityId = nationality?.SematiNationalityId ?? 0;
            CommunicationEmail = client.CommunicationEmail;
            IsBlueUser = primaryPlan?.IsBlue;
            isJuniorUser = primaryPlan?.IsJuniorPlan;
            showPopup = showClientPopup;
        }
        /// <summary>
        /// Builds the profile from a ClientProfileGridView, which itself supplies nationality
        /// names, commitment and last order ids. clientInfo must be non-null, since Id is read from
        /// it directly. NationalityType defaults to GCCExpatsNational, which makes ProfileType
        /// Guest unless the caller passes another type.
        /// </summary>
        public ClientProfileMobile(ClientProfileGridView clientInfo, PrimaryPlan primaryPlan,
              string pinCodeHint, ServiceLanguage language,  SimType? simType,
            CurrentLineRelationship signInType , PrimaryLineSummary primaryLineSummary, bool isBlueUser,
            bool? enableAds, 
            byte profileType = (byte)Enums.Customer.ProfileType.Regular,
            bool isSuspended = false, bool isBarred = false, bool hasActivatedSim = false, int? LatestInactiveBlueJuniorOrderId = null, bool showClientPopup = false,
            int? NationalityType = (int)NationalityTypes.GCCExpatsNational)
        {
            Id = clientInfo.Id;
            FirstName = clientInfo.FirstName;
            LastName = clientInfo.LastName;
            if (language == ServiceLanguage.EN)
            {
                Nationality = clientInfo?.NationalityNameEN;
            }
            else
            {
                FirstName = !string.IsNullOrWhiteSpace(clientInfo.FirstNameAR) ? clientInfo.FirstNameAR : clientInfo.FirstName;
                LastName = !string.IsNullOrWhiteSpace(clientInfo.LastNameAR) ? clientInfo.LastNameAR : clientInfo.LastName;
                Nationality = clientInfo?.NationalityNameAR;
            }

            DateOfBirth = clientInfo.BirthDate;
            // Active clients show the line number from RdbPhoneNumber; others show their
            // registered PhoneNumber.
            PhoneNumber = clientInfo.Status == ClientStatus.Active ? clientInfo.RdbPhoneNumber : clientInfo.PhoneNumber;
            Email = clientInfo.Email;
            Gender = clientInfo.Gender;
            Status = clientInfo.Status;
            CreatedAt = clientInfo.RegistrationDate;
            PaymentType = primaryPlan?.PaymentType;
            IsProfileCompleted = !string.IsNullOrEmpty(clientInfo.Email) && !string.IsNullOrEmpty(clientInfo.Password);
            AreInterestsSelected = clientInfo.AreInterestsSelected;
            // Profile type here depends on nationality type, not on guest status. Only Local or
            // NonGCCExpats keep the profileType argument; any other value, including null and the
            // default GCCExpatsNational, gives Guest.
            ProfileType = NationalityType == (int)NationalityTypes.Local || NationalityType == (int)NationalityTypes.NonGCCExpats ? profileType : (byte)Enums.Customer.ProfileType.Guest;
            PINCodeHint = pinCodeHint;
            DoesPlanHaveExtraSim = primaryPlan?.SimCount > 0;
            // Same lifted comparison as the extra-SIM flag: true only when a plan exists and its
            // AllowedJuniorCount is above zero.
            DoesPlanHaveBlueJunior = primaryPlan?.AllowedJuniorCount > 0;
            LastExtraSimOrderId = clientInfo.LatestInactiveExtraSimOrderId;
            // A missing junior order id is sent as 0, not null. The extra-SIM and replacement
            // order ids are copied as they are.
            LastBlueJuniorOrderId = LatestInactiveBlueJuniorOrderId ?? 0;
            LastSimReplacementOrderId = clientInfo.LastSimReplacementOrderId;
            SimType = simType == null ? null : (int?)simType;
            // True whenever the view has any CommitmentId; the first constructor takes this as an
            // argument instead.
            HasCommitment = clientInfo.CommitmentId != null;
            IsSuspended = isSuspended;
            IsBarred = isBarred;
            SignInType = signInType;
            PrimaryLineSummary = primaryLineSummary;
            HasActivatedSim = hasActivatedSim;
            NationalityId = clientInfo.NationalityId;
            SematiNationalityId = clientInfo.SematiNationalityId;
            CommunicationEmail = clientInfo.CommunicationEmail;
            EnableAds = enableAds;
            // IsBlueUser comes from the argument here, while the first constructor reads it from
            // primaryPlan.IsBlue.
            IsBlueUser = isBlueUser;
            isJuniorUser = primaryPlan?.IsJuniorPlan;
            showPopup = showClientPopup;
        }
    }

    /// <summary>
    /// Primary line details that both constructors store exactly as passed in.
    /// </summary>
    public class PrimaryLineSummary
    {
        public byte? PrimaryLineType { get; set; }
        public string PrimaryLineMsisdn { get; set; }
        public string NickName { get; set; }
    }
}
