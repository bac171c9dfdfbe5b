using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202409250157)]
    public class M202409250157_UpdateAcquisitionPromoCodeOffersTable : Migration
    {
        public override void Up()
        {
            // Rows already in the table take 0, the value an unset OfferType has.
            Alter.Table("AcquisitionPromoCodeOffers")
                .AddColumn("OfferType").AsInt32().NotNullable().SetExistingRowsTo(0);

        }
        public override void Down()
        {
            Delete.Column("OfferType").FromTable("AcquisitionPromoCodeOffers");
        }
    }
}
