/*
 * Creates the ReferralCodeOffers table on upgrade and drops it, with its data, on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations;

[Migration(202411061514)]
public class M202411061514_AddReferralCodeOffersTable : Migration
{
    public override void Up()
    {
        // Unlike the nullable decimal column of the same name in ClientReferralCodeInfo,
        // DiscountPercentage here is a required integer.
        Create.Table("ReferralCodeOffers")
            .WithIdColumn()
            .WithColumn("DiscountPercentage").AsInt32().NotNullable()
            .WithColumn("OfferId").AsString().NotNullable()
            .WithColumn("PaymentType").AsByte().NotNullable()
            ;
    }

    public override void Down()
    {
        Delete.Table("ReferralCodeOffers");
    }
}
