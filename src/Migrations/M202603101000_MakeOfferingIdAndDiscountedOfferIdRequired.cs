/*
 * Makes the offering and discounted-offer columns of the two promo-code plan tables NOT NULL. Down
 * makes them nullable again with the same string type.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations;

[Migration(202603101000L)]
public class M202603101000_MakeOfferingIdAndDiscountedOfferIdRequired : BaseMigration
{
    public override void Up()
    {
        // The type must be restated because Alter.Column redefines the whole column. The change
        // fails if any existing row still holds NULL.
        Alter.Column("PlanOfferingId").OnTable("PromoCodeBatchPlan").AsString(100).NotNullable();
        Alter.Column("DiscountedOfferId").OnTable("PromoCodeBatchPlan").AsString(100).NotNullable();

        Alter.Column("OfferingId").OnTable("PromoCodePoolPlan").AsString(100).NotNullable();
        Alter.Column("DiscountedOfferId").OnTable("PromoCodePoolPlan").AsString(100).NotNullable();
    }

    public override void Down()
    {
        // Down keeps length 100, so no stored value is truncated.
        Alter.Column("PlanOfferingId").OnTable("PromoCodeBatchPlan").AsString(100).Nullable();
        Alter.Column("DiscountedOfferId").OnTable("PromoCodeBatchPlan").AsString(100).Nullable();

        Alter.Column("OfferingId").OnTable("PromoCodePoolPlan").AsString(100).Nullable();
        Alter.Column("DiscountedOfferId").OnTable("PromoCodePoolPlan").AsString(100).Nullable();
    }
}
