/*
 * Adds an IsDefault flag to ReferralCodeOffers and drops it on rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202502181145)]

    public class M202502181145_UpdateReferralCodeOffersTable : Migration
    {
        public override void Up()
        {
            // The default value of false gives every existing offer a value when the column is
            // added, and new inserts that omit the column also get false.
            base.Alter.Table("ReferralCodeOffers")
                .AddColumn("IsDefault").AsBoolean().WithDefaultValue(false);
        }
        public override void Down()
        {
            base.Delete.Column("IsDefault").FromTable("ReferralCodeOffers");
        }
    }
}
