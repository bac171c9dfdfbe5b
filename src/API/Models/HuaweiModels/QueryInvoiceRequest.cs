/*
 * Invoice query by phone number, payment type and optional client id.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QueryInvoiceRequest
    {
        public string PhoneNumber { get; set; }
        public int? ClientId { get; set; }
        public PaymentType PaymentType { get; set; }

        /// <summary>
        /// Here PaymentType starts at the enum's zero value, because the property is not nullable.
        /// </summary>
        public QueryInvoiceRequest()
        {
        }

        /// <summary>
        /// Instantiate a new request with given parameters.
        /// </summary>
        public QueryInvoiceRequest(string phoneNumber, PaymentType paymentType, int? clientId = 0)
        {
            PhoneNumber = phoneNumber;
            PaymentType = paymentType;
            // clientId defaults to 0, not null; only an explicit null leaves ClientId null.
            ClientId = clientId;
        }
    }
}
