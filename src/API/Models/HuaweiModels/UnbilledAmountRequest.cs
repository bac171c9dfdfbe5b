using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    /// <summary>
    /// Unbilled amount query. PaymentType is nullable but starts as Postpaid in both constructors,
    /// so only an explicit null clears it.
    /// </summary>
    public class UnbilledAmountRequest
    {
        public string PhoneNumber { get; set; }
        public PaymentType? PaymentType { get; set; } = Entities.Enums.PaymentType.Postpaid;

        public UnbilledAmountRequest()
        {

        }

        public UnbilledAmountRequest(string phoneNumber)
        {
            PhoneNumber = phoneNumber;
        }
    }
}
