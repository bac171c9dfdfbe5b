/*
 * Holds one call screening option: its type, title, description and price, plus whether the
 * subscriber holds it. IsAutoRenew is nullable, so it can stay unset.
 */
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.CallScreenOptionDto
{
    public class CallScreenOptionDto
    {
        public ScreeningType Type { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public decimal Price { get; set; }
        public bool IsSubscribed { get; set; }
        public bool? IsAutoRenew { get; set; }
        public string Id { get; set; }
        public string OfferId { get; set; }
        public string PlanName { get; set; }
    }
}
