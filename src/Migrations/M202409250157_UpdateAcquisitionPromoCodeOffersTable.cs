using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202409250157)]
    public class M202409250157_UpdateAcquisitionPromoCodeOffersTable : Migration
    {
        public override void Up()
        {
            // No nullability is set, so FluentMigrator's default applies to rows already in the
            // table.
            Alter.Table("AcquisitionPromoCodeOffers")
                .AddColumn("OfferType").AsInt32();

        }
        public override void Down()
        {
            Delete.Column("OfferType").FromTable("AcquisitionPromoCodeOffers");
        }
    }
}
