/*
 * Reply to a promissory note request: note id, acceptance URL and an order id.
 */
namespace TorroRex.Entities.API.Models.SalesAppModels
{
    public class PromissoryNoteResponse
    {
        public string note_id { get; set; }
        public string acceptance_url { get; set; }
        public string OtoOrderId { get; set; }
    }
}
