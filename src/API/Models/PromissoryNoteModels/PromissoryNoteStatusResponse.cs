/*
 * Approval states for a promissory note, where the default zero value is Pending.
 */
namespace TorroRex.Entities.API.Models.PromissoryNoteModels
{
    public enum PromissoryNoteStatusResponse
    {
        Pending = 0,
        Approved = 1,
        Rejected = 2
    }
}
