/*
 * Creates the ClientReferralCodeInfo table when the migration is applied and drops it on rollback;
 * FluentMigrator orders migrations by the number in the attribute.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations;

/// <summary>
/// This version number must be unique among migrations, because the runner records applied versions
/// and runs pending ones in ascending order.
/// </summary>
[Migration(202411050244)]
public class M202411050244_AddClientReferralCodeInfoTable : Migration
{
    public override void Up()
    {
        // RefferalCode, DiscountOfferId and DiscountPercentage accept null, so a row can exist
        // before any code or discount is assigned; the other columns are required.
        Create.Table("ClientReferralCodeInfo")
            .WithIdColumn()
            .WithColumn("AddedDate").AsDateTime().NotNullable()
            .WithColumn("ClientId").AsInt32().NotNullable()
            .WithColumn("Msisdn").AsString().NotNullable().Indexed()
            .WithColumn("MsisdnId").AsString().NotNullable().Indexed()
            .WithColumn("RefferalCode").AsString().Nullable().Indexed()
            .WithColumn("PrimaryPlanId").AsString().NotNullable()
            .WithColumn("PrimaryOfferingId").AsString().NotNullable()
            .WithColumn("DiscountOfferId").AsString().Nullable()
            .WithColumn("DiscountPercentage").AsDecimal().Nullable()
            ;
    }

    public override void Down()
    {
        Delete.Table("ClientReferralCodeInfo");
    }
}
