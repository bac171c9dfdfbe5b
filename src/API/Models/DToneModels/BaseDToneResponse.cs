/*
 * Paging counts shared by DTone list responses such as DToneProducts.
 */
namespace TorroRex.Entities.API.Models.DToneModels
{
    public class BaseDToneResponse
    {
        public int TotalItemsCount { get; set; }
        public int PagesCount { get; set; }
    }
}
