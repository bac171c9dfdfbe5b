/*
 * Adds eight nullable text columns to the SecondaryPlan table and removes them again on rollback.
 * The six AR/EN pairs are sized int.MaxValue, which providers map to their largest text type.
 * OptInCode and ProductCardUrl use the provider's default string size.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    /// <summary>
    /// FluentMigrator applies migrations in ascending version order and records each applied
    /// version, so this number must stay unique.
    /// </summary>
    [Migration(202412181445)]
    public class M202412181445_AddColumnsToSecondaryPlan : Migration
    {
        public override void Up()
        {
            // Every column is nullable, so existing rows simply get NULL and no default value is
            // needed.
            base.Alter.Table("SecondaryPlan")
                .AddColumn("TariffInformationEN").AsString(int.MaxValue).Nullable()
                .AddColumn("TariffInformationAR").AsString(int.MaxValue).Nullable()
                .AddColumn("RoamingCountriesAR").AsString(int.MaxValue).Nullable()
                .AddColumn("RoamingCountriesEN").AsString(int.MaxValue).Nullable()
                .AddColumn("AutoPaymentAR").AsString(int.MaxValue).Nullable()
                .AddColumn("AutoPaymentEN").AsString(int.MaxValue).Nullable()
                .AddColumn("OptInCode").AsString().Nullable()
                .AddColumn("ProductCardUrl").AsString().Nullable();

        }
        public override void Down()
        {
            // Each column is dropped in its own expression, and the drop order does not matter.
            base.Delete.Column("TariffInformationEN")
                .FromTable("SecondaryPlan");
            base.Delete.Column("TariffInformationAR")
                .FromTable("SecondaryPlan");
            base.Delete.Column("RoamingCountriesEN")
                .FromTable("SecondaryPlan");
            base.Delete.Column("RoamingCountriesAR")
                .FromTable("SecondaryPlan");
            base.Delete.Column("AutoPaymentEN")
                .FromTable("SecondaryPlan");
            base.Delete.Column("AutoPaymentAR")
                .FromTable("SecondaryPlan");
            base.Delete.Column("OptInCode")
                .FromTable("SecondaryPlan");
            base.Delete.Column("ProductCardUrl")
                .FromTable("SecondaryPlan");
        }
    }
}
