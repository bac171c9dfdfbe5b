/*
 * Holds the integer result code of an MSISDN operation.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class OperateMsisdnResponseDTO
    {
        public int Result { get; set; }
    }
}
