/*
 * One page of benefits-history entries with its paging numbers. Every paging field is nullable, so
 * a response can leave any of them unset.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.Enums;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.BenefitsSharing
{
    public class ShareBenefitsHistoryDTO
    {     
        public List<BenefitsHistoryDto> BenefitsHistoryDto { get; set; }
        public int? CurrentPage { get; set; }
        public int? PerPage { get; set; }
        public int? TotalPages { get; set; }
        public int? Count { get; set; }
    }
}
