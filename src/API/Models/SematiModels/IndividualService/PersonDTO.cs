/*
 * Person section of an individual service request: id, IAM token, a nullable exception flag and
 * finger index, and a non-nullable nationality.
 */
using System.Diagnostics.CodeAnalysis;

namespace TorroRex.Entities.API.Models.SematiModels.IndividualService
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class PersonDTO
    {
        public string PersonId { get; set; }

        public string IAMToken { get; set; }
        
        public int? ExceptionFlag { get; set; }

        public int Nationality { get; set; }

        public int? FingerIndex { get; set; }
    }
}
