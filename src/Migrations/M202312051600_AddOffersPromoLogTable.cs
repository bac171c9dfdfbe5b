/*
 * Creates OffersPromoLog, a per-client record of offers and promo codes with price, discount,
 * validity and benefits. It also adds two composite indexes for looking up rows by client. Down
 * drops only the table, and its indexes go with it.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202312051600)]
    public class M202312051600_AddOffersPromoLogTable : Migration
    {
        public override void Up()
        {
            // ClientId, ClientMsisdn and Status are required and have no default, so every insert
            // must supply them. Status and OfferCategory are stored as bytes.
            Create.Table("OffersPromoLog")
                .WithIdColumn()
                .WithColumn("AddedDate").AsDateTime().Nullable()
                .WithColumn("ModifiedDate").AsDateTime().Nullable()
                .WithColumn("ClientId").AsInt32().NotNullable()
                .WithColumn("ClientMsisdn").AsString().NotNullable()
                .WithColumn("Name").AsString().Nullable()
                .WithColumn("PromoCode").AsString().Nullable()
                .WithColumn("OfferId").AsString().Nullable()
                .WithColumn("OfferCategory").AsByte().Nullable()
                .WithColumn("Price").AsDecimal().Nullable()
                .WithColumn("DiscountPercentage").AsDecimal().Nullable()
                .WithColumn("SecondaryOfferingId").AsString().Nullable()
                .WithColumn("PrimaryOfferingId").AsString().Nullable()
                .WithColumn("Status").AsByte().NotNullable()
                .WithColumn("Validity").AsInt32().Nullable()
                .WithColumn("Benefits").AsMaxString().Nullable();

            // Both indexes start with ClientId and then ClientMsisdn. A lookup by client alone can
            // use either index, but a lookup by PromoCode or OfferId without the client cannot
            // seek on them.
            Create.Index("IDX_Client_Code")
                .OnTable("OffersPromoLog")
                .OnColumn("ClientId").Ascending()
                .OnColumn("ClientMsisdn").Ascending()
                .OnColumn("PromoCode").Ascending();

            Create.Index("IDX_Client_OfferId")
                .OnTable("OffersPromoLog")
                .OnColumn("ClientId").Ascending()
                .OnColumn("ClientMsisdn").Ascending()
                .OnColumn("OfferId").Ascending();
        }

        public override void Down()
        {
            Delete.Table ("OffersPromoLog");
        }
    }
}
