/*
 * Stores one line item of a sales transaction, holding name, quantity, prices and VAT. It is built
 * either empty, for the data layer to fill, or from an API Item tied to a transaction id.
 */
using TorroRex.Entities.API.Models.SalesAppModels;
using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class ItemPurchased : IEntity
    {
        [Key]
        public int Id { get; set; }
        public int TransactionId { get; set; }
        public string ItemName { get; set; }
        public int Quantity { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? VAT { get; set; }
        public decimal? TotalAmount { get; set; }
        public string ItemNameAr { get; set; }
        public ItemPurchased() { }
        /// <summary>
        /// Copies each field from the Item one to one. Quantity needs an explicit int conversion of
        /// the item's value, and the price fields stay nullable as they come in.
        /// </summary>
        public ItemPurchased(int transactionId, Item item)
        {
            TransactionId = transactionId;
            ItemName = item.ItemName;
            ItemNameAr = item.ItemNameAr;
            Quantity = (int)item.Quantity;
            UnitPrice = item.UnitPrice;
            TotalAmount = item.TotalAmount;
            VAT = item.VAT;
        }
    }
}
