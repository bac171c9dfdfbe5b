using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.HuaweiModels.Common
{
    /// <summary>
    /// Paging window of begin row, fetch size and total rows. All three are required when
    /// deserializing.
    /// </summary>
    public class HuaweiPagingInfo
    {
        [JsonProperty(Required = Required.Always)]
        public int TotalRowNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int BeginRowNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int FetchRowNumber { get; set; }

        public HuaweiPagingInfo(int beginRowNumber, int fetchRowNumber)
        {
            // The total is set to the fetch size, so HuaweiPagingInfo(0, 20) gives total 20, begin
            // 0, fetch 20.
            TotalRowNumber = fetchRowNumber;
            BeginRowNumber = beginRowNumber;
            FetchRowNumber = fetchRowNumber;
        }
    }
}
