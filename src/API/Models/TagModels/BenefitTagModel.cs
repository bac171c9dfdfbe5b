/*
 * Payload carrying a single TagId and no other data.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.TagModels
{
    public class BenefitTagModel
    {
        public int TagId { get; set; }
    }
}
