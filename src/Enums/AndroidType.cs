/*
 * Byte-sized Android platform kind, where None (0) is the default.
 */
namespace TorroRex.Entities.Enums
{
    public enum AndroidType : byte
    {
        None = 0,

        google = 1,

        huawei = 2,
    }
}
