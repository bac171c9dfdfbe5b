/*
 * Adds a nullable ItemNameAr column to ItemPurchased with the same 50-character limit as ItemName;
 * existing items need no value, and Down removes it.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202303201605)]
    public class M202303201605_AlterItemPurchasedTable : Migration
    {
        public override void Up()
        {
            Alter.Table("ItemPurchased")
                .AddColumn("ItemNameAr")
                .AsString(50)
                .Nullable();
        }

        public override void Down()
        {
            Delete.Column("ItemNameAr")
                .FromTable("ItemPurchased");
        }
    }
}
