/*
 * Wraps a stored promissory note status in the response enum sent to the client.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.PromissoryNoteModels
{
    public class PromissoryNoteStatusDTO
    {
        public PromissoryNoteStatusResponse Status { get; set; }

        public PromissoryNoteStatusDTO(PromissoryNoteStatus status)
        {
            Status = SetStatus(status);
        }

        /// <summary>
        /// pending maps to Pending and approved maps to Approved. Any other status value falls
        /// through to Rejected.
        /// </summary>
        private PromissoryNoteStatusResponse SetStatus(PromissoryNoteStatus status)
            => status switch
            {
                PromissoryNoteStatus.pending => PromissoryNoteStatusResponse.Pending,
                PromissoryNoteStatus.approved => PromissoryNoteStatusResponse.Approved,
                _ => PromissoryNoteStatusResponse.Rejected
            };
    }
}
