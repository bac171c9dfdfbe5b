/*
 * Body for inserting a promotion: several codes that share one discount and expiry date, primary
 * and supplementary offering id lists, one offer id to delete, and eligible numbers held in a
 * single string.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.PromoOffersModels
{
    public class InsertPromotionRequest
    {
        public List<string> Codes { get; set; }
        public decimal Discount { get; set; }
        public string OfferIdToBeDeleted { get; set; }
        public DateTime ExpiryDate { get; set; }
        public List<string> SupplementaryOfferingIds { get; set; }
        public List<string> PrimaryOfferingIds { get; set; }
        public string EligibleNumbers { get; set; }
    }
}
