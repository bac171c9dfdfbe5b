/*
 * Reduces a mobile verification response to a single match flag. The parameterless constructor
 * leaves the flag false.
 */
using TorroRex.Entities.Constants;

namespace TorroRex.Entities.Database.Models.Semati.MobileVerification
{
    public class MobileVerificationDTO
    {
        public bool IsMatched { get; set; }

        public MobileVerificationDTO(MobileVerificationResponse mobileVerificationResponse)
        {
            // True only when the response Code equals SematiResponse.Matched; a null response
            // throws here.
            IsMatched = mobileVerificationResponse.Code == SematiResponse.Matched;
        }
        public MobileVerificationDTO()
        {
        }

        public MobileVerificationDTO(bool isMatched)
        {
            IsMatched = isMatched;
        }
    }
}
