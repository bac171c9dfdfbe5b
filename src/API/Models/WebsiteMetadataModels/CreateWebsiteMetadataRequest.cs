/*
 * Adds nothing, so a create request is just the shared metadata fields.
 */
namespace TorroRex.Entities.API.Models.WebsiteMetadataModels
{
    public class CreateWebsiteMetadataRequest : BaseWebsiteMetadataRequest
    {
       
    }
}
