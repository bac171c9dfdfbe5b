/*
 * Creates the AcquisitionPromoCodeOffers table when migration 202408220309 is applied, and drops
 * it on rollback. FluentMigrator runs migrations in ascending version order.
 */
using System;
using FluentMigrator;
using FluentMigrator.Builders.Create.Table;
using FluentMigrator.Builders.Execute;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202408220309)]
    public class M202408220309_AddAcquisitionPromoCodeOffersTable : BaseMigration
    {
        public override void Up()
        {
            // Both data columns are nullable, so a row may hold only its id.
            Create.Table("AcquisitionPromoCodeOffers")
                .WithIdColumn()
                .WithColumn("OfferId").AsString().Nullable()
                .WithColumn("DiscountPercentage").AsDecimal().Nullable();
        }

        public override void Down()
        {
            Delete.Table("AcquisitionPromoCodeOffers");
        }

    }
}
