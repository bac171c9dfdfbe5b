/*
 * Names promissory note states 0 to 4 with lowercase snake_case names.
 */
namespace TorroRex.Entities.Enums
{
    public enum PromissoryNoteStatus
    {
        pending = 0,
        approved = 1,
        rejected_by_debtor = 2,
        cancelled_by_creditor = 3,
        no_response = 4
    }
}
