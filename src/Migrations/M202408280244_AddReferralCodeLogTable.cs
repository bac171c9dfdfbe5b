/*
 * Creates the ReferralCodeLog table, whose code column is spelled RefferalCode, and drops it on
 * rollback. Unlike the acquisition log, several of its columns are required.
 */
using System;
using FluentMigrator;
using FluentMigrator.Builders.Create.Table;
using FluentMigrator.Builders.Execute;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202408280244)]
    public class M202408280244_AddReferralCodeLogTable : Migration
    {
        public override void Up()
        {
            Create.Table("ReferralCodeLog")
                .WithIdColumn()
                .WithColumn("RefferalCode").AsString().NotNullable().Indexed()
                .WithColumn("AddedDate").AsDateTime().NotNullable()
                .WithColumn("ClientId").AsInt32().NotNullable()
                .WithColumn("Msisdn").AsString().NotNullable()
                .WithColumn("ReferredClientId").AsInt32().Nullable()
                .WithColumn("ReferredClientMsisdn").AsString().Nullable()
                .WithColumn("OfferId").AsString().Nullable()
                .WithColumn("ReferredPrice").AsDecimal().Nullable()
                .WithColumn("ReferredDiscountAmount").AsDecimal().Nullable()
                .WithColumn("BonusBalance").AsDecimal().Nullable()
                .WithColumn("Status").AsInt32().NotNullable()
                .WithColumn("OrderId").AsInt32().Nullable();
        }

        public override void Down()
        {
            Delete.Table("ReferralCodeLog");
        }
    }
}
