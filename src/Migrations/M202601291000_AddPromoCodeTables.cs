/*
 * Builds promo code storage as a parent table of batch settings with two child tables: plan rows
 * carrying a per-plan discount and offer ids, and code rows holding the individual code strings,
 * each child tied to its batch by BatchId. PromoCodeBatch is created first because both foreign
 * keys point at its Id, and each key is added only after its child table exists. A unique index on
 * Code rejects a duplicate code even when it belongs to a different batch.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    /// <summary>
    /// Creates PromoCodeBatch, PromoCodeBatchPlan, and PromoCode tables for the Promo Code system.
    /// This system allows creating batches of promo codes with different discount percentages for various plans.
    /// </summary>
    [Migration(202601291000)]
    public class M202601291000_AddPromoCodeTables : BaseMigration
    {
        /// <summary>
        /// Both discount columns are decimal(5,2), so they hold values up to 999.99 with two
        /// decimals, e.g. 20.00 for 20 percent; when an insert omits them, DiscountValidityMonths
        /// becomes 3, TotalCodesCount 0 and IsActive true.
        /// </summary>
        public override void Up()
        {
            // ====================================================================================
            // PromoCodeBatch Table - Holds batch configuration
            // ====================================================================================
            Create.Table("PromoCodeBatch")
                .WithIdColumn()
                .WithColumn("BatchName").AsString(100).NotNullable()
                .WithColumn("Prefix").AsString(20).NotNullable().Indexed()
                .WithColumn("UsageContext").AsByte().NotNullable()
                .WithColumn("CreationDate").AsDateTime().NotNullable()
                .WithColumn("ExpiryDate").AsDateTime().NotNullable()
                .WithColumn("TotalCodesCount").AsInt32().NotNullable().WithDefaultValue(0)
                .WithColumn("DefaultDiscountPercentage").AsDecimal(5, 2).NotNullable() // e.g., 20.00 for 20%
                .WithColumn("PaymentType").AsByte().Nullable()
                .WithColumn("IsActive").AsBoolean().NotNullable().WithDefaultValue(true)
                .WithColumn("CreatedBy").AsString(100).Nullable()
                .WithColumn("DiscountValidityMonths").AsInt32().NotNullable().WithDefaultValue(3);

            // ====================================================================================
            // PromoCodeBatchPlan Table - Holds specific plan configurations within a batch
            // Allows different discount percentages per plan
            // ====================================================================================
            Create.Table("PromoCodeBatchPlan")
                .WithIdColumn()
                .WithColumn("BatchId").AsInt32().NotNullable().Indexed()
                .WithColumn("PlanOfferingId").AsString(100).Nullable()
                .WithColumn("DiscountedOfferId").AsString(100).Nullable()
                .WithColumn("ToBeDeletedSecondaryOfferId").AsString(100).Nullable()
                .WithColumn("PlanType").AsByte().NotNullable()
                .WithColumn("DiscountPercentage").AsDecimal(5, 2).NotNullable() // Plan-specific discount percentage
                .WithColumn("IsActive").AsBoolean().NotNullable().WithDefaultValue(true);

            // Once this key exists, inserting a plan row whose BatchId matches no PromoCodeBatch
            // row fails.
            Create.ForeignKey("FK_PromoCodeBatchPlan_PromoCodeBatch")
                .FromTable("PromoCodeBatchPlan").ForeignColumn("BatchId")
                .ToTable("PromoCodeBatch").PrimaryColumn("Id");

            // ====================================================================================
            // PromoCode Table - Individual promo codes
            // ====================================================================================
            Create.Table("PromoCode")
                .WithIdColumn()
                .WithColumn("BatchId").AsInt32().NotNullable().Indexed()
                .WithColumn("Code").AsString(50).NotNullable().Indexed();

            // Each code must reference an existing batch, and a batch that still has codes cannot
            // be deleted while this key exists.
            Create.ForeignKey("FK_PromoCode_PromoCodeBatch")
                .FromTable("PromoCode").ForeignColumn("BatchId")
                .ToTable("PromoCodeBatch").PrimaryColumn("Id");

            // Add unique index on Code across all batches to ensure uniqueness
            Create.Index("IX_PromoCode_Code_Unique")
                .OnTable("PromoCode")
                .OnColumn("Code")
                .Unique();
        }

        public override void Down()
        {
            // The child tables go first because dropping PromoCodeBatch while either foreign key
            // still references it would fail; dropping a table also removes its keys and indexes.
            Delete.Table("PromoCode");
            Delete.Table("PromoCodeBatchPlan");
            Delete.Table("PromoCodeBatch");
        }
    }
}
