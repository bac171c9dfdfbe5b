/*
 * Lists identity document types as a short, numbered 1 to 11 with no zero member.
 */
namespace TorroRex.Entities.Enums
{
    public enum IdType : short
    {
        Citizen = 1,
        Resident = 2,
        Visitor = 3,
        GccPassport = 4,
        GccNationalId = 5,
        PilgrimPassport = 6,
        PilgrimBorder = 7,
        UmrahPassport = 8,
        VisitorVisa = 9,
        UmrahVisa = 10,
        HajVisa = 11
    }
}
