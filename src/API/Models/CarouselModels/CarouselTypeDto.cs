/*
 * Id and display name pair for a carousel type, with a short Id.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.CarouselModels
{
    public class CarouselTypeDto
    {
        public short Id { get; set; }
        public string Name { get; set; }
    }
}
