/*
 * Names provider service kinds, numbered 1 to 3.
 */
namespace TorroRex.Entities.Enums
{
    public enum ProviderServiceType
    {
        RBM = 1,
        Entertainment = 2,
        Gaming = 3
    }
}
