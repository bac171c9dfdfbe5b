/*
 * Page of Ding products reshaped into InternationalBenefit entries. The constructor takes prices
 * and currency from the item's Maximum, so the upper bound is what is shown. Operator name,
 * country name and tag come from the caller.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.DingModels
{
    public class ProductResponseDto
    {
        public int ItemsCount { get; set; }
        public int ItemsPerPage { get; set; }
        public int PagesCount { get; set; }
        public List<InternationalBenefit> internationalBenefits { get; set; }

    }
    public class InternationalBenefit
    {
        public string id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string operatorName { get; set; }
        public string countryCode { get; set; }
        public string countryName { get; set; }
        public decimal senderPrice { get; set; }
        public decimal destinationPrice { get; set; }
        public string destinationUnit { get; set; }
        public string tag { get; set; }

        public InternationalBenefit(Item product, string OperatorName, string CountryName, string benifit, string validityPeriodISO)
        {

            id = product.SkuCode;
            // Example: operator Op with display text Pack gives the name "Op Pack".
            name = OperatorName + " " + product.DefaultDisplayText;
            operatorName = OperatorName;
            description = product.DefaultDisplayText;
            // Destination price and unit describe what the recipient gets, while senderPrice is
            // the matching send value.
            destinationPrice = product.Maximum.ReceiveValue;
            destinationUnit = product.Maximum.ReceiveCurrencyIso;
            senderPrice = product.Maximum.SendValue;
            countryCode = product.RegionCode;
            countryName = CountryName;
            tag = benifit;
        }
    }
}
