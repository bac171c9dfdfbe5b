/*
 * Page and URL pair, either empty or copied from a DeepLinkingUrl entity.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.DeepLinking
{
    public class DeepLinkingUrlResponse
    {
	    public string Page { get; set; }

	    public string Url { get; set; }

		public DeepLinkingUrlResponse()
		{

		}
		/// <summary>
		/// The entity is dereferenced without a check, so it must be non-null.
		/// </summary>
		public DeepLinkingUrlResponse(DeepLinkingUrl entity)
		{
			Page = entity.Page;
			Url = entity.Url;
		}
	}
}
