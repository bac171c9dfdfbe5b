/*
 * Input for changing an OTO order. It names the order by OrderId and carries the new OTO status, a
 * free-text DC status and note, driver contact details, tracking and label URLs, the delivery
 * company and a signature.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class UpdateOrderModel
    {
        public string OrderId { get; set; }
        public OrderOtoStatus Status { get; set; }

        public string DcStatus { get; set; }
        public string Note { get; set; }
        public string DriverName { get; set; }
        public string DriverPhone { get; set; }
        
        public string PrintAWBURL { get; set; }

        public string TrackingNumber { get; set; }
        public string TrackingUrl { get; set; }
        public string DeliveryCompany { get; set; }
        public string Signature { get; set; }
    }
}
