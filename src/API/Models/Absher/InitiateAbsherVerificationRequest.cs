/*
 * Request body carrying only the integer id of an order.
 */
namespace TorroRex.Entities.API.Models.Absher
{
    public class InitiateAbsherVerificationRequest
    {
        public int OrderId { get; set; }  
    }
}
