/*
 * Adds an optional nickname to the base secondary line request.
 */
namespace TorroRex.Entities.API.Models.SecondaryLineModels
{
    public class SecondaryLineRequest : BaseSecondaryLineRequest
    {
        public string NickName { get; set; }
    }
}
