/*
 * Extends the shared metadata fields with the Id of the record to update.
 */
namespace TorroRex.Entities.API.Models.WebsiteMetadataModels
{
    public class UpdateWebsiteMetadataRequest : BaseWebsiteMetadataRequest
    {
        public int Id { get; set; }
    }
}
