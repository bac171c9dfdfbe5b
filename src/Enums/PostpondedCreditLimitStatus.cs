/*
 * Tracks a credit limit change; values 0, 2 and 3 are used, 1 is not.
 */
namespace TorroRex.Entities.Enums
{
    public enum PostpondedCreditLimitStatus
    {
        Created = 0,
        Failed = 2,
        Changed = 3
    }
}
