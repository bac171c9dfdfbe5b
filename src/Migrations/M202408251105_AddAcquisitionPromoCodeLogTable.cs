/*
 * Creates the AcquisitionPromoCodeLog table, keyed by an indexed PromoCode, and drops it on
 * rollback.
 */
using System;
using FluentMigrator;
using FluentMigrator.Builders.Create.Table;
using FluentMigrator.Builders.Execute;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202408251105)]
    public class M202408251105_AddAcquisitionPromoCodeLogTable : BaseMigration
    {
        public override void Up()
        {
            // PromoCode is the only data column declared NotNullable, so an insert must supply it.
            // Every other field may be filled later or left null.
            Create.Table("AcquisitionPromoCodeLog")
                .WithIdColumn()
                .WithColumn("PromoCode").AsString().NotNullable().Indexed()
                .WithColumn("AddedDate").AsDateTime().Nullable()
                .WithColumn("ModifiedDate").AsDateTime().Nullable()
                .WithColumn("ClientId").AsInt32().Nullable()
                .WithColumn("Msisdn").AsString().Nullable()
                .WithColumn("OrderId").AsInt32().Nullable()
                .WithColumn("OfferId").AsString().Nullable()
                .WithColumn("Price").AsDecimal().Nullable()
                .WithColumn("DiscountAmount").AsDecimal().Nullable()
                .WithColumn("Status").AsInt32().Nullable()
                .WithColumn("Validity").AsDateTime().Nullable();
        }

        public override void Down()
        {
            Delete.Table("AcquisitionPromoCodeLog");
        }
    }
}
