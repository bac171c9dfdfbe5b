using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations;

/// <summary>
/// Migration for Phase 1 & 2 Acquisition Promo Code implementation.
/// Adds DiscountValidityMonths column to AcquisitionPromoCodeLog table.
/// </summary>
[Migration(202602091000)]
public class M202602091000_AddDiscountValidityMonthsColumn : Migration
{
    /// <summary>
    /// NOT NULL is only possible on a table that already has rows because of the default. Existing
    /// log rows are treated as 3-month discounts.
    /// </summary>
    public override void Up()
    {
        // Add DiscountValidityMonths column to AcquisitionPromoCodeLog
        // This stores how many billing cycles the discount applies for (default 3)
        Alter.Table("AcquisitionPromoCodeLog")
            .AddColumn("DiscountValidityMonths").AsInt32().NotNullable().WithDefaultValue(3);
    }

    /// <summary>
    /// Rollback discards the stored month counts, so re-running Up resets every row to 3.
    /// </summary>
    public override void Down()
    {
        // Remove the DiscountValidityMonths column
        Delete.Column("DiscountValidityMonths").FromTable("AcquisitionPromoCodeLog");
    }
}
