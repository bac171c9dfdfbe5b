/*
 * Adds a nullable integer Validity column to ReferralCodeOffers; rollback drops it along with its
 * values.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202501151315)]

    public class M202501151315_UpdateReferralCodeOffersTable : Migration
    {
        public override void Up()
        {
            // Existing offers get NULL, which the code that reads this column has to handle.
            base.Alter.Table("ReferralCodeOffers")
                .AddColumn("Validity").AsInt32().Nullable();
        }
        public override void Down()
        {
            base.Delete.Column("Validity").FromTable("ReferralCodeOffers");
        }
    }
}
