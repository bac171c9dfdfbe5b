/*
 * Ding product descriptions. The response lists localized description items, and
 * ProductDescriptionDTO keeps only one item's markdown texts and language code, dropping its
 * display text and localization key. ProductDescriptionResponseDTO has the same three fields but
 * no constructor.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.DingModels
{
    public class ProductDescriptionsResponse : BaseResponse
    {
        public List<DescriptionItem> Items { get; set; }
    }
    public class DescriptionItem
    {
        public string DisplayText { get; set; }
        public string DescriptionMarkdown { get; set; }
        public string ReadMoreMarkdown { get; set; }
        public string LocalizationKey { get; set; }
        public string LanguageCode { get; set; }
    }
    public class ProductDescriptionResponseDTO
    {
        public string ReadMoreMarkdown { get; set; }
        public string DescriptionMarkdown { get; set; }
        public string LanguageCode { get; set; }
    }
    public class ProductDescriptionDTO
    {
        public string ReadMoreMarkdown { get; set; }
        public string DescriptionMarkdown { get; set; }
        public string LanguageCode { get; set; }
        /// <summary>
        /// Copies three fields from a single item, with no null check on response.
        /// </summary>
        public ProductDescriptionDTO(DescriptionItem response)
        {
            ReadMoreMarkdown = response.ReadMoreMarkdown;
            DescriptionMarkdown = response.DescriptionMarkdown;
            LanguageCode = response.LanguageCode;
        }
    }
}
