/*
 * Mobile verification response that adds nothing to BaseSematiResponse; MobileVerificationDTO
 * reads its Code.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.MobileVerification
{
    public class MobileVerificationResponse : BaseSematiResponse
    {
    }
}
