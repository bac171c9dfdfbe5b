/*
 * Creates the RechargeDenomination table of paired English and Arabic text columns and seeds it
 * with three rows. Down drops the whole table, seed rows included.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    using Extensions;

    [Migration(202112161855)]
    public class M202112161855_AddRechargeDenomination : Migration
    {
        public override void Up()
        {
            // Each text column uses AsString() with no length, so the provider's default string
            // size applies, and all of them are nullable.
            Create.Table("RechargeDenomination")
                .WithIdColumn()
                .WithColumn("DenominationEN").AsString().Nullable()
                .WithColumn("ValidityEN").AsString().Nullable()
                .WithColumn("BenefitEN").AsString().Nullable()
                .WithColumn("DenominationAR").AsString().Nullable()
                .WithColumn("ValidityAR").AsString().Nullable()
                .WithColumn("BenefitAR").AsString().Nullable();

            // The seed rows supply no Id value. In each row the AR columns hold the same text as
            // the EN ones, and the benefit is twice the denomination: 150 gives 300, 200 gives
            // 400, 400 gives 800.
            Insert.IntoTable("RechargeDenomination").Row(new
            {
                DenominationEN = "150",
                ValidityEN = "1 Year",
                BenefitEN = "300 GC",
                DenominationAR = "150",
                ValidityAR = "1 Year",
                BenefitAR = "300 GC"
            });

            Insert.IntoTable("RechargeDenomination").Row(new
            {
                DenominationEN = "200",
                ValidityEN = "1 Year",
                BenefitEN = "400 GC",
                DenominationAR = "200",
                ValidityAR = "1 Year",
                BenefitAR = "400 GC"
            });

            Insert.IntoTable("RechargeDenomination").Row(new
            {
                DenominationEN = "400",
                ValidityEN = "1 Year",
                BenefitEN = "800 GC",
                DenominationAR = "400",
                ValidityAR = "1 Year",
                BenefitAR = "800 GC"
            });
        }

        public override void Down() => Delete.Table("RechargeDenomination");
    }
}
