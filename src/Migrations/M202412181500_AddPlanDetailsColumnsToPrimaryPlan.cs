/*
 * Adds the same plan-detail columns to PrimaryPlan as the SecondaryPlan migration, except
 * OptInCode, and drops them on rollback. The version number is larger, so this runs after the
 * SecondaryPlan change.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202412181500)]
    public class M202412181500_AddPlanDetailsColumnsToPrimaryPlan : Migration
    {
        public override void Up()
        {
            // The six AR/EN text columns are sized int.MaxValue. ProductCardUrl keeps the default
            // string size. All are nullable, so existing plans are left with NULL.
            base.Alter.Table("PrimaryPlan")
                .AddColumn("TariffInformationEN").AsString(int.MaxValue).Nullable()
                .AddColumn("TariffInformationAR").AsString(int.MaxValue).Nullable()
                .AddColumn("RoamingCountriesAR").AsString(int.MaxValue).Nullable()
                .AddColumn("RoamingCountriesEN").AsString(int.MaxValue).Nullable()
                .AddColumn("AutoPaymentAR").AsString(int.MaxValue).Nullable()
                .AddColumn("AutoPaymentEN").AsString(int.MaxValue).Nullable()
                .AddColumn("ProductCardUrl").AsString().Nullable();

        }
        public override void Down()
        {
            // Drops exactly the seven columns that Up adds, so a rollback leaves PrimaryPlan as it
            // was before this migration.
            base.Delete.Column("TariffInformationEN")
                .FromTable("PrimaryPlan");
            base.Delete.Column("TariffInformationAR")
                .FromTable("PrimaryPlan");
            base.Delete.Column("RoamingCountriesEN")
                .FromTable("PrimaryPlan");
            base.Delete.Column("RoamingCountriesAR")
                .FromTable("PrimaryPlan");
            base.Delete.Column("AutoPaymentEN")
                .FromTable("PrimaryPlan");
            base.Delete.Column("AutoPaymentAR")
                .FromTable("PrimaryPlan");
            base.Delete.Column("ProductCardUrl")
                .FromTable("PrimaryPlan");
        }

    }
}
