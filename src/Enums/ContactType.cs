/*
 * Names a contact's relation to the person; Other sits apart at 99.
 */
namespace TorroRex.Entities.Enums
{
    public enum ContactType : byte
    {
        Father = 0,
        Mother = 1,
        HusbandOrWife = 2,
        SecondContact = 3,
        Oneself = 4,
        Other = 99
    }
}
