/*
 * Adds an OfferName column to the existing ReferralCodeOffers table and removes it again on
 * rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations;

[Migration(202411201441)]
public class M202411201441_UpdateReferalCodInfoTable : Migration
{
    public override void Up()
    {
        // Nullable, so rows already in the table stay valid without a value.
        Alter.Table("ReferralCodeOffers")
             .AddColumn("OfferName").AsString().Nullable();
    }

    public override void Down()
    {
        Delete.Column("OfferName").FromTable("ReferralCodeOffers");
    }
}
