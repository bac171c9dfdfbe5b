
/*
 * Voucher built from a product Item, an optional DescriptionItem, and a name, logo URL, validity
 * period and country supplied by the caller. Prices and currency come from the product's Minimum
 * entry. The trailing comments name the source member of each field.
 */
namespace TorroRex.Entities.API.Models.DingModels
{
    public class Voucher
    {
        public string id { get; set; } //SkuCode
        public string name { get; set; }
        public string discription { get; set; }//DefaultDisplayText
        public string logoUrl { get; set; }
        public string operatorId { get; set; }//ProviderCode
        public decimal senderPrice { get; set; }//Minimum .. SendValue 
        public decimal destinationPrice { get; set; }//Minimum .. ReceiveValue
        public string destinationUnit { get; set; }//Minimum .. ReceiveCurrencyIso
        public string productDescription { get; set; }//ProductDescription.DescriptionMarkdown
        public string ReadMore { get; set; }//ProductDescription.ReadMoreMarkdown
        public string ValidityPeriodISO { get; set; }//ValidityPeriodISO
        public string CountryName { get; set; }//CountryName


        /// <summary>
        /// Both product and product.Minimum are dereferenced directly, so neither may be null.
        /// </summary>
        public Voucher(Item product, string url, string voucherName, DescriptionItem ProductDesc, string validityPeriodISO, string countryName)
        {
            id = product.SkuCode;
            name = voucherName;
            discription = product.DefaultDisplayText;
            logoUrl = url;
            destinationPrice = product.Minimum.ReceiveValue;
            destinationUnit = product.Minimum.ReceiveCurrencyIso;
            senderPrice = product.Minimum.SendValue;
            operatorId = product.ProviderCode;
            // A null description gives empty strings for both text fields instead of nulls.
            productDescription = ProductDesc is null ? "" : ProductDesc.DescriptionMarkdown;
            ReadMore = ProductDesc is null ? "" : ProductDesc.ReadMoreMarkdown;
            ValidityPeriodISO = validityPeriodISO;
            CountryName = countryName;
        }
    }
}
