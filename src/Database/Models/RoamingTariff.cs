/*
 * One roaming tariff row: country, operator, service and price, each kept as English and Arabic
 * text, with optional country and operator ids and added and modified stamps.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;
namespace TorroRex.Entities.Database.Models
{
    public class RoamingTariff : IEntity, IModified, IAdded
    {
        public int Id { get; set; }
        public string CountryEN { get; set; }
        public string CountryAR { get; set; }
        public string OperatorEN { get; set; }
        public string OperatorAR { get; set; }
        public string ServiceEN { get; set; }
        public string ServiceAR { get; set; }
        /// <summary>
        /// Price is kept as display text in each language rather than as a number, so it cannot be
        /// summed or compared without parsing.
        /// </summary>
        public string PriceEN { get; set; }
        public string PriceAR { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? CountryId { get; set; }
        public int? OperatorId { get; set; }
    }
}
