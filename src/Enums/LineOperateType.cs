/*
 * Names line operations; only Suspend 3 and Resume 4 are defined.
 */
namespace TorroRex.Entities.Enums
{
    public enum LineOperateType
    {
        Suspend = 3,
        Resume = 4
    }
}
