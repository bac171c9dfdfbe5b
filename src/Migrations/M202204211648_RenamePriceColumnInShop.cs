/*
 * Renames PriceGC on Product and SubTotalPriceGC on Purchase, and Down applies the reverse
 * renames.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202204211648)]
    public class M202204211648_RenamePriceColumnInShop : Migration
    {
        public override void Up()
        {
            // A rename keeps the stored values, so unlike a drop and re-add this step loses no
            // data in either direction.
            Rename.Column("PriceGC").OnTable("Product").To("Price");
            Rename.Column("SubTotalPriceGC").OnTable("Purchase").To("SubTotalPrice");
        }

        public override void Down()
        {
            Rename.Column("Price").OnTable("Product").To("PriceGC");
            Rename.Column("SubTotalPrice").OnTable("Purchase").To("SubTotalPriceGC");
        }
    }
}
