/*
 * Holds one SDK token string, which is null until set.
 */
namespace TorroRex.Entities.API.Models.PaymentModels.DTO
{
    public class SdkTokenDTO
    {
        public string SdkToken { get; set; }
    }
}
