/*
 * Grades eligibility: zero means not eligible, then prepaid 1 and postpaid 2.
 */
namespace TorroRex.Entities.Enums
{
    public enum Eligibility
    {
        NotEligible = 0,
        EligiblePrepaid = 1,
        EligiblePostpaid = 2
    }
}
