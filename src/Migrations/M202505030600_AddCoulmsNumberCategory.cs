/*
 * Adds a nullable decimal AmountBeforeDiscount column to NumberCategoryMapping, so existing rows
 * need no value. Down removes the column and any values stored in it.
 */
using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202505030600)]
    public class M202505030600_AddCoulmsNumberCategory : Migration
    {
        public override void Up()
        {
            Alter.Table("NumberCategoryMapping")
             .AddColumn("AmountBeforeDiscount").AsDecimal().Nullable();
        }

        public override void Down()
        {
            Delete.Column("AmountBeforeDiscount").FromTable("NumberCategoryMapping");

        }
    }
}
