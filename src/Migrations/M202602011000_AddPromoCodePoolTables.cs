using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations;

/// <summary>
/// Migration to add PromoCodePool and PromoCodePoolPlan tables for bulk discount code generation.
/// </summary>
[Migration(202602011000)]
public class M202602011000_AddPromoCodePoolTables : BaseMigration
{
    /// <summary>
    /// Creates the pool table before the plan table, because the foreign key added last needs both
    /// tables in place. The unique index on Code means two pools can never share a code.
    /// DiscountValidityMonths defaults to 3 here too, matching the later column added to
    /// AcquisitionPromoCodeLog.
    /// </summary>
    public override void Up()
    {
        // Create PromoCodePool table - Master table for bulk code generation
        Create.Table("PromoCodePool")
            .WithIdColumn()
            .WithColumn("PoolName").AsString(100).NotNullable()
            .WithColumn("Code").AsString(50).NotNullable()
            .WithColumn("UsageContext").AsByte().NotNullable()  // Flexible, Retention, Acquisition, Convergence
            .WithColumn("MaxUsageCount").AsInt32().NotNullable()
            .WithColumn("CurrentUsageCount").AsInt32().NotNullable().WithDefaultValue(0)
            .WithColumn("DefaultDiscountPercentage").AsDecimal(5, 2).NotNullable()
            .WithColumn("ValidPackagePrefix").AsString(50).Nullable()  // e.g., "RS105" - packages must start with this
            .WithColumn("PaymentType").AsByte().Nullable()  // PrePaid/PostPaid - validates on apply
            .WithColumn("CreationDate").AsDateTime().NotNullable()
            .WithColumn("ExpiryDate").AsDateTime().NotNullable()
            .WithColumn("IsActive").AsBoolean().NotNullable().WithDefaultValue(true)
            .WithColumn("CreatedBy").AsString(100).Nullable()
            .WithColumn("DiscountValidityMonths").AsInt32().NotNullable().WithDefaultValue(3);

        // Create unique index on Code in PromoCodePool
        Create.Index("IX_PromoCodePool_Code_Unique")
            .OnTable("PromoCodePool")
            .OnColumn("Code").Unique();

        // Create PromoCodePoolPlan table - Child table for package/offering combinations
        // Allows linking multiple packages to a single Promo Code Pool
        Create.Table("PromoCodePoolPlan")
            .WithIdColumn()
            .WithColumn("PoolId").AsInt32().NotNullable().Indexed()
            .WithColumn("OfferingId").AsString(100).Nullable()  // External package ID, NULL = any package
            .WithColumn("DiscountedOfferId").AsString(100).Nullable()  // DiscountedOfferId for offers/discount package
            .WithColumn("ToBeDeletedSecondaryOfferId").AsString(100).Nullable()  // Secondary offer to remove after applying primary offer
            .WithColumn("PlanType").AsByte().NotNullable()  // Payment or Addon
            .WithColumn("DiscountPercentage").AsDecimal(5, 2).NotNullable()
            .WithColumn("IsActive").AsBoolean().NotNullable().WithDefaultValue(true);

        // Create foreign key constraint
        Create.ForeignKey("FK_PromoCodePoolPlan_PromoCodePool")
            .FromTable("PromoCodePoolPlan").ForeignColumn("PoolId")
            .ToTable("PromoCodePool").PrimaryColumn("Id");
    }

    /// <summary>
    /// Reverses Up in the opposite order of dependency.
    /// </summary>
    public override void Down()
    {
        // The plan table goes first because its foreign key points at PromoCodePool. Dropping the
        // pool table first would fail while that constraint exists. Any generated codes and their
        // plan links are lost on rollback.
        Delete.Table("PromoCodePoolPlan");
        Delete.Table("PromoCodePool");
    }
}
