/*
 * Lists plan types; None is 99, value 7 is unused and there is no zero member.
 */
namespace TorroRex.Entities.Enums.Plan
{
    public enum PlanType
    {
        None= 99,
        International = 1,
        Local = 2,
        Roaming = 3,
        GuestPlan = 4,
        DataPlan = 5,
        ScreeningCustom = 6,
        ScreeningAll = 8,
        ScreeningCountry = 9,
        BTL = 10
    }
}
