/*
 * Adds two nullable columns to NumberCategoryMapping, HasDiscount and OldPrice, and Down removes
 * them.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209251647)]
    public class M202209251647_AddCoulmsNumberCategory : Migration
    {
        public override void Up()
        {
            // Both columns are nullable, so rows that already exist need no value when the columns
            // are added.
            Alter.Table("NumberCategoryMapping")
                .AddColumn("HasDiscount").AsBoolean().Nullable()
                .AddColumn("OldPrice").AsDecimal().Nullable();
        }

        public override void Down()
        {
            Delete.Column("HasDiscount").FromTable("NumberCategoryMapping");
            Delete.Column("OldPrice").FromTable("NumberCategoryMapping");
        }
    }
}
