/*
 * Adds a nullable ToBeDeletedSecondaryOfferId column to OffersPromoLog and leaves existing rows
 * null. Down drops the column along with any values stored in it.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202402191230)]
    public class M202402191230_ModifyOffersPromoLogTable : Migration
    {
        public override void Up()
        {
            Alter.Table("OffersPromoLog")
                .AddColumn("ToBeDeletedSecondaryOfferId").AsString().Nullable().SetExistingRowsTo(null);
        }

        public override void Down()
        {
            Delete.Column("ToBeDeletedSecondaryOfferId").FromTable("OffersPromoLog");
        }
    }
}
