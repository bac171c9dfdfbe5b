/*
 * Partial pool update: any field left out of the body stays null, so null marks a value that was
 * not supplied.
 */
namespace TorroRex.Entities.API.Models.PromoCode
{
    public class UpdatePoolRequest
    {
        public bool? IsActive { get; set; }
        public int? MaxUsageCount { get; set; }
    }
}
