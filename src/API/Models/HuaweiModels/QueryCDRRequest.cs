/*
 * Call-record query for a phone number; the row paging values are strings.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QueryCDRRequest
    {
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Defaults when unset: total "99999999", begin "0" and fetch "100".
        /// </summary>
        public string TotalRowNum { get; set; } = "99999999";

        public string BeginRowNum { get; set; } = "0";

        public string FetchRowNum { get; set; } = "100";

        public PaymentType? PaymentType { get; set; }

        public string BillCycleId { get; set; }
    }
}
