/*
 * Tracks account setup and teardown steps, where the listed order differs from the numeric order.
 */
namespace TorroRex.Entities.Enums
{
    public enum BlueAccountStep
    {
        None, Active, Created, ActivatedByBSS, GroupCreated, PaymentRelationCreated, BenifitSharedCreated, AddingSupplimitryOffer = 12,
        /// <summary>
        /// Restarting at 7 fills 7 to 11 after AddingSupplimitryOffer jumped to 12, so
        /// BenifitSharedCanceled is 7, Deactive is 11, and each value 0 to 12 is used once.
        /// </summary>
        BenifitSharedCanceled = 7, PaymentRelationCanceled, GroupCanceled, Removed, Deactive
    }
}
