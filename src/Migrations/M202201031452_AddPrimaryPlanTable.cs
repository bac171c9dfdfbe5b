/*
 * Creates a PrimaryPlan table that holds an offering's identity, its GC and SAR prices, its
 * bilingual display texts and its audit fields, and indexes OfferingId for lookups. Rollback drops
 * the whole table.
 */
using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201031452, TransactionBehavior.None)]
    public class M202201031452_AddPrimaryPlanTable : BaseMigration
    {
        public override void Up()
        {
            // The audit columns come from shared extensions, and each "by" column is given the
            // User table and its Id column. Apart from the four 512-character comment columns,
            // AsString() is used without a size, so those columns take the database provider's
            // default string length.
            Create.Table("PrimaryPlan")
                .WithIdColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithColumn("OfferingId").AsString().NotNullable()
                .WithColumn("OfferingCode").AsString().NotNullable()
                .WithColumn("OfferingShortName").AsString().NotNullable()
                .WithColumn("OfferingStatus").AsByte().Nullable()
                .WithColumn("PriceGC").AsDecimal().NotNullable()
                .WithColumn("PriceSAR").AsDecimal().NotNullable()
                .WithColumn("MonthlyCost").AsDecimal().NotNullable()
                .WithColumn("ExpirationDate").AsDateTime().Nullable()
                .WithColumn("DisplayNameEN").AsString().NotNullable()
                .WithColumn("DisplayNameAR").AsString().NotNullable()
                .WithColumn("DataAllEN").AsString().Nullable()
                .WithColumn("DataSocialEN").AsString().Nullable()
                .WithColumn("VoiceOnNetEN").AsString().Nullable()
                .WithColumn("VoiceOffNetEN").AsString().Nullable()
                .WithColumn("SMSAmountEN").AsString().Nullable()
                .WithColumn("GigaCoinsEN").AsString().Nullable()
                .WithColumn("VoiceInternationalEN").AsString().Nullable()
                .WithColumn("DataAllAR").AsString().Nullable()
                .WithColumn("DataSocialAR").AsString().Nullable()
                .WithColumn("VoiceOnNetAR").AsString().Nullable()
                .WithColumn("VoiceOffNetAR").AsString().Nullable()
                .WithColumn("SMSAmountAR").AsString().Nullable()
                .WithColumn("GigaCoinsAR").AsString().Nullable()
                .WithColumn("VoiceInternationalAR").AsString().Nullable()
                .WithColumn("MonthlyValidity").AsInt32().Nullable()
                .WithColumn("Comment1EN").AsString(512).Nullable()
                .WithColumn("Comment2EN").AsString(512).Nullable()
                .WithColumn("Comment1AR").AsString(512).Nullable()
                .WithColumn("Comment2AR").AsString(512).Nullable()
                .WithColumn("PaymentType").AsByte().NotNullable();

            // The index is not unique, so several rows may share an OfferingId.
            Create.Index("IDX_PrimaryPlan_OfferingId")
                .OnTable("PrimaryPlan")
                .OnColumn("OfferingId");

        }

        public override void Down()
        {
            // Dropping the table also removes IDX_PrimaryPlan_OfferingId, so it needs no separate
            // delete.
            Delete.Table("PrimaryPlan");
        }
    }
}
