/*
 * Response saying whether ads are enabled.
 */
namespace TorroRex.Entities.API.Models.T2Models
{
    public class EnableAdsResponse
    {
        public bool IsEnabled { get; set; }
    }
}
