/*
 * Shapes the popup data returned for the junior feature: three sections, each with a title and a
 * list of Item entries. Only the services section has a subtitle. The properties are lowercase, so
 * a serializer without a naming policy writes them exactly as spelled.
 */
using TorroRex.Common.Configuration;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.PrirenoJunior
{
    public class JuniorPopupRspDto
    {
        public PopupServices popupServices { get; set; }
        public PopupBenefits popupBenefits { get; set; }
        public PopupSupscriptions popupSupscriptions { get; set; }
    }
    public class PopupServices
    {
        public string title { get; set; }
        public string subTitle { get; set; }
        public List<Item> items { get; set; }
    }

    public class PopupSupscriptions
    {
        public string title { get; set; }
        public List<Item> items { get; set; }
    }

    public class PopupBenefits
    {
        public string title { get; set; }
        public List<Item> items { get; set; }
    }
}
