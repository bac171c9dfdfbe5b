/*
 * Wraps a trouble-ticket list response as a page descriptor plus per-ticket DTOs.
 */
using TorroRex.Entities.Database.Models.XMLResponses.TroubleTicketServices;
using System.Collections.Generic;
using System.Linq;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QueryTroubleTicketListDTO
    {
        public IEnumerable<TroubleTicketListDetailsDTO> TicketDetails { get; set; }
        public PageDTO Page { get; set; }

        public QueryTroubleTicketListDTO(QueryTroubleTicketListRspMsg response)
        {
            // A null response leaves both properties null; otherwise a missing detail list becomes
            // an empty one.
            if (response == null)
                return;

            Page = new PageDTO(response.Page);
            // Select is deferred, so each enumeration builds new detail DTOs.
            TicketDetails = response.TTDetailList?.Select(x => new TroubleTicketListDetailsDTO(x))
                          ?? new List<TroubleTicketListDetailsDTO>();
        }
    }
}
