/*
 * Stores a plan category with English and Arabic names. Each language has its own image, held as
 * both an optional id and a URL.
 */
using TorroRex.Entities.Database.Base;

namespace TorroRex.Entities.Database.Models
{
    public class PlanCategory : IEntity
    {
        public int Id { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public int? ImageIdEN { get; set; }
        public int? ImageIdAR { get; set; }
        public string ImageUrlEN { get; set; }
        public string ImageUrlAR { get; set; }
    }
}
