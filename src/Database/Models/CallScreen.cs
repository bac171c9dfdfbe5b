/*
 * Holds one client's call-screening subscription: the Msisdn it covers, its ScreeningType and
 * price, subscription and auto-renew flags, an offer id, a country name in Arabic and English, a
 * ScreenDetailsId string, and nullable audit fields recording who added or changed the row and
 * when.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class CallScreen : IEntity, IModified, IAdded
    {
        [Key]
        public int Id { get; set; }

        public int ClientId { get; set; }

        public string Msisdn { get; set; }

        public ScreeningType Type { get; set; }

        /// <summary>
        /// Price is a decimal, so amounts keep exact fractional values.
        /// </summary>
        public decimal Price { get; set; }

        public bool IsSubscribed { get; set; }
        public bool IsAutoRenew { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }

        public string OfferId { get; set; }
        public string CountryNameAr { get; set; }
        public string CountryNameEn { get; set; }
        public string ScreenDetailsId { get; set; }
    }
}
