/*
 * Creates the ReferralCodeOffers table, which pairs a required BonusAmount with a required offer
 * id, and drops it on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202409021201)]
    public class M202409021201_AddReferralCodeOffersTable : Migration
    {
        public override void Up()
        {
            Create.Table("ReferralCodeOffers")
                .WithIdColumn()
                .WithColumn("BonusAmount").AsDecimal().NotNullable()
                .WithColumn("offerId").AsAnsiString().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("ReferralCodeOffers");
        }
    }
}
