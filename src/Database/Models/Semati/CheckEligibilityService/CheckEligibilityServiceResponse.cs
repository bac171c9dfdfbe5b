/*
 * Response for the eligibility check that adds no fields to BaseSematiResponse.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.CheckEligibilityService
{
    public class CheckEligibilityServiceResponse : BaseSematiResponse
    {
    }
}
