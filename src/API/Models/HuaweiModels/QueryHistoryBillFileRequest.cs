/*
 * Request for a history bill file by account and bill cycle.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QueryHistoryBillFileRequest
    {
        public string AccountId { get; set; }
        public string BillCycleId { get; set; }

        /// <summary>
        /// The parameterless form lets a serializer or model binder create the object and then fill
        /// the properties.
        /// </summary>
        public QueryHistoryBillFileRequest()
        {
        }

        /// <summary>
        /// Instantiate a new request with given parameters.
        /// </summary>
        public QueryHistoryBillFileRequest(string accountId, string billCycleId)
        {
            AccountId = accountId;
            BillCycleId = billCycleId;
        }
    }
}
