/*
 * An invoice line item that adds an Arabic name to ItemDto.
 */
namespace TorroRex.Entities.API.Models.SalesAppModels
{
    public class Item : ItemDto
    {
        public string ItemNameAr { get; set; }
    }
}
