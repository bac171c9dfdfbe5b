/*
 * Absher integration settings: request status strings, service names, verification match values,
 * endpoint paths, a person type enum with English and Arabic labels, and a map from error codes to
 * English messages. All members are const or static readonly.
 */
using TorroRex.Common.Attributes;
using System.Collections.Generic;

namespace TorroRex.Entities.Enums
{
    public class AbsherSettings
    {
        public const string REQUESTSTATUS_PENDING = "PENDING";
        public const string REQUESTSTATUS_FAILED = "FAILED";
        public const string REQUESTSTATUS_EXPIRED = "EXPIRED";
        public const string REQUESTSTATUS_COMPLETED = "COMPLETED";

        /// <summary>
        /// Go by the value strings here, not the constant names. The two service values differ only
        /// in 'Mobile' versus 'Sim'.
        /// </summary>
        public const string SERVICE_IssueNewSimIndividual = "IssueNewMobileIndividual";
        public const string SERVICE_ReplaceSimIndividual = "IssueNewSimIndividual";

        public const string VERIFICATIONSTATUS_MATCH = "MATCHED";
        public const string VERIFICATIONSTATUS_UNMATCH = "UNMATCHED";

        public const string ACCESSTOKEN_ENDPOINT = "/authorization/oauth2/token";
        /// <summary>
        /// Request and retrieve share one path. Changing one constant does not change the other.
        /// </summary>
        public const string REQUEST_VERIFICATION_ENDPOINT = "/digital-card/v1/biometric-verification";
        public const string RETREIVE_VERIFICATION_INFO_ENDPOINT = "/digital-card/v1/biometric-verification";
        public const string UPDATE_MOBILE_ENDPOINT = "/Biometric_Verification/v1/update";

        /// <summary>
        /// The members are numbered from 1, so default(AbsherPersonType), which is 0, is not a
        /// named member and has no description.
        /// </summary>
        public enum AbsherPersonType
        {
            /// <summary>
            /// Each TranslatableDescription takes the English label first and the Arabic label
            /// second.
            /// </summary>
            [TranslatableDescription("National ID", "الهوية الوطنية")]
            NationalityId = 1,
            [TranslatableDescription("Iqama ID", "رقم الإقامة")]
            Iqama = 2,
            [TranslatableDescription("Visa ID", "رقم التأشيرة")]
            Visa = 3,
            [TranslatableDescription("Umrah Visa ID", "رقم تأشيرة العمرة")]
            UmrahVisa = 4,
            [TranslatableDescription("Haj Visa ID", "رقم تأشيرة الحج")]
            HajVisa = 5,
            [TranslatableDescription("Pilgrim Passport ID", "رقم جواز سفر الحج")]
            PilgrimPassport = 6,
        }

        /// <summary>
        /// Keys are exact code strings compared case-sensitively. Indexing with an unlisted code
        /// throws KeyNotFoundException, while TryGetValue returns false instead.
        /// </summary>
        public readonly static Dictionary<string, string> AbsherErrorCodes = new Dictionary<string, string>() {
            { "422-001-001", "Request Cannot be found with the provided id" },
            { "422-001-002", "Duplicate Reference Number, Please resubmit with correct reference number" },
            { "422-001-003", "Sorry, Photo for the person is missing in the system.Please try using another verification method" },
            { "422-001-004", "Sorry, Fingerprint forthe peron is missing in the system.Please try using another verification method" },
            { "422-001-005", "Sorry!the entered Person lD is invalid" },
            { "422-001-006", "Sorry, Verification cannot be completed person is dead" },
            { "422-001-007", "Sorry, Verification cannot continue because the individual is in final exit status." },
            { "422-001-008", "Request Cannot be found with the provided transactionld" }
        };
    }
}
