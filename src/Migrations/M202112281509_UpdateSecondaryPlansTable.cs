/*
 * Turns the Plan table into SecondaryPlan, adds three required columns, drops the two price-text
 * columns and creates a Settings table. Down undoes each step in reverse terms but cannot bring
 * back the dropped price text. With TransactionBehavior.None the steps are not wrapped in one
 * transaction, so a failure partway leaves the earlier steps applied.
 */
using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112281509, TransactionBehavior.None)]
    public class M202112281509_UpdateSecondaryPlansTable : Migration
    {
        public override void Up()
        {
            Rename.Table("Plan").To("SecondaryPlan");

            // Each new NOT NULL column is given a fill value for rows that already exist, so
            // adding it to a populated table succeeds; for example, every existing plan gets
            // DivisionType 2.
            Alter.Table("SecondaryPlan").AddColumn("AmountGC").AsDecimal().NotNullable().SetExistingRowsTo(0);
            Alter.Table("SecondaryPlan").AddColumn("OfferingName").AsString(64).NotNullable().SetExistingRowsTo(String.Empty);
            Alter.Table("SecondaryPlan").AddColumn("DivisionType").AsByte().NotNullable().SetExistingRowsTo((byte)2);

            Delete.Column("PriceTextEN").FromTable("SecondaryPlan");
            Delete.Column("PriceTextAR").FromTable("SecondaryPlan");

            Create.Table("Settings")
                .WithIdColumn()
                .WithColumn("Key").AsByte().Nullable()
                .WithColumn("Value").AsString(50).Nullable();
        }

        public override void Down()
        {
            // The rename runs first, so every later step in Down must address the table as Plan.
            Rename.Table("SecondaryPlan").To("Plan");

            Delete.Column("AmountGC").FromTable("Plan");
            Delete.Column("OfferingName").FromTable("Plan");
            Delete.Column("DivisionType").FromTable("Plan");

            // These columns come back empty and nullable, because the text removed in Up is not
            // kept anywhere.
            Alter.Table("Plan").AddColumn("PriceTextAR").AsString(150).Nullable();
            Alter.Table("Plan").AddColumn("PriceTextEN").AsString(150).Nullable();

            Delete.Table("Settings");
        }
    }
}
