/*
 * Creates the AcquisitionPromoCode table on upgrade, and on rollback drops it along with every
 * stored code.
 */
using System;
using FluentMigrator;
using FluentMigrator.Builders.Create.Table;
using FluentMigrator.Builders.Execute;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202408220905)]
    public class M202408220905_AddAcquisitionPromoCodeTable : BaseMigration
    {
        public override void Up()
        {
            Create.Table("AcquisitionPromoCode")
                .WithIdColumn()
                .WithColumn("PromoCode").AsString().NotNullable().Indexed()
                .WithColumn("CreationDate").AsDateTime().Nullable()
                .WithColumn("ExpiryDate").AsDateTime().Nullable()
                .WithColumn("DiscountPercentage").AsInt32().Nullable();
        }

        public override void Down()
        {
            Delete.Table("AcquisitionPromoCode");
        }

    }
}
