/*
 * Creates the PickedMsisdnLog table, which records a client's picked number along with its tier, a
 * hash value and a pick flag that defaults to true. Up adds a named composite index on ClientId
 * and Msisdn, and Down removes that index before it drops the table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using System;
using System.Linq;

namespace TorroRex.Entities.Migrations
{
    /// <summary>
    /// FluentMigrator applies migrations in ascending version order, so this number runs the
    /// migration after all lower-numbered ones.
    /// </summary>
    [Migration(202409241256)]
    public class M202409241256_AddPickedMsisdnLogTable : Migration
    {
        public override void Up()
        {
            Create.Table("PickedMsisdnLog")
                .WithIdColumn()
                .WithColumn("PlanId").AsInt32().Nullable()
                .WithColumn("ClientId").AsInt32().NotNullable().Indexed()
                .WithColumn("Msisdn").AsString().NotNullable().Indexed()
                .WithColumn("NumberTier").AsByte().NotNullable()
                .WithColumn("HashValue").AsString().NotNullable()
                .WithColumn("IsPick").AsBoolean().NotNullable().WithDefaultValue(true)
                .WithColumn("CreatedDate").AsDateTime().NotNullable()
                .WithColumn("ModifiedDate").AsDateTime().Nullable();
            // The composite index serves lookups that filter on client and number together,
            // alongside the single-column indexes that Indexed() builds.
            Create.Index("IX_PickedMsisdnLog_ClientId_Msisdn")
              .OnTable("PickedMsisdnLog")
              .OnColumn("ClientId").Ascending()
              .OnColumn("Msisdn").Ascending();
        }
        public override void Down()
        {
            Delete.Index("IX_PickedMsisdnLog_ClientId_Msisdn").OnTable("PickedMsisdnLog");
            Delete.Table("PickedMsisdnLog");
        }
    }
}
