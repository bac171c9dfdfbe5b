/*
 * Adds OldPrice and HasDiscount to PrimaryPlan in one Alter.Table chain, and Down drops both
 * columns.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202208141255)]
    public class M202208141255_AddOldPriceAndHasDiscountToPrimaryPlan : Migration
    {
        public override void Up()
        {
            // OldPrice is a nullable decimal with no default, so current plans hold null.
            // HasDiscount is false both for existing rows and as the default for later inserts.
            Alter.Table("PrimaryPlan")
                .AddColumn("OldPrice")
                .AsDecimal()
                .Nullable()
                .AddColumn("HasDiscount")
                .AsBoolean()
                .WithDefaultValue(false)
                .SetExistingRowsTo(false);
        }

        public override void Down()
        {
            Delete.Column("OldPrice").FromTable("PrimaryPlan");
            Delete.Column("HasDiscount").FromTable("PrimaryPlan");
        }
    }
}
