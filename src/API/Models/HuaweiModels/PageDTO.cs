/*
 * Copies paging counters from a trouble-ticket service Page into a JSON shape whose four integers
 * are marked always required.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models.XMLResponses.TroubleTicketServices;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class PageDTO
    {
        [JsonProperty(Required = Required.Always)]
        public int CurrentPage { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PageSize { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int TotalPages { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int TotalRecords { get; set; }

        public PageDTO(Page page)
        {
            // A null page leaves all four counters at 0, so callers still get a complete object
            // rather than null.
            if (page == null)
                return;

            CurrentPage = page.CurrentPage;
            PageSize = page.PageSize;
            TotalPages = page.TotalPages;
            TotalRecords = page.TotalRecords;
        }
    }
}
