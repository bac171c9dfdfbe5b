/*
 * Flattens DTone catalogue products into a page of InternationalBenefit entries for the API. The
 * constructor copies the product's id, name and description, then pulls operator and country names
 * through the nested Operator. It sets the sender price to the wholesale amount plus fee, sets the
 * destination price, and keeps the first tag. Both amounts are typed object, so each is first
 * tried as a plain number. If that fails, Newtonsoft.Json deserializes it into a DestinationAmount
 * and its max is used.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorroRex.Entities.API.Models.DToneModels
{
    public class ProductResponseDto
    {
        public int ItemsCount { get; set; }
        public int ItemsPerPage { get; set; }
        public int PagesCount { get; set; }
        public List<InternationalBenefit> InternationalBenefits { get; set; }
    }
    public class InternationalBenefit
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string OperatorName { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public double SenderPrice { get; set; }
        public string SenderUnit { get; set; }
        public double DestinationPrice { get; set; }
        public string DestinationUnit { get; set; }
        public string Tag { get; set; }
        public InternationalBenefit(Products product)
        {
            Id = product.id;
            Name = product.name;
            Description = product.description;
            // Operator and its country must be present. A null here throws before any price is
            // set.
            OperatorName = product.Operator.name;
            CountryCode = product.Operator.country.iso_code;
            CountryName = product.Operator.country.name;
            // Example: an amount of 5 with fee 0.25 gives 5.25, and a range with max 20 and fee
            // 0.25 gives 20.25.
            if (double.TryParse(product.prices.wholesale.amount.ToString(), out double price))
            {
                SenderPrice = price + product.prices.wholesale.fee;
            }
            else
            {
                var amount = Newtonsoft.Json.JsonConvert.DeserializeObject<DestinationAmount>(product.prices.wholesale.amount.ToString());
                SenderPrice = amount.max + product.prices.wholesale.fee;
            }
            // No fee applies on the destination side, so a range yields just its max, for example
            // 20 for a max of 20.
            if (double.TryParse(product.destination.amount.ToString(), out double destinationPrice))
            {
                DestinationPrice = destinationPrice;
            }
            else
            {
                var amount = Newtonsoft.Json.JsonConvert.DeserializeObject<DestinationAmount>(product.destination.amount.ToString());
                DestinationPrice = amount.max;
            }
            SenderUnit = product.prices.wholesale.unit;
            DestinationUnit = product.destination.unit;
            // Tag is null when tags is empty, and a null tags list throws.
            Tag = product.tags.FirstOrDefault();
        }
    }
}
