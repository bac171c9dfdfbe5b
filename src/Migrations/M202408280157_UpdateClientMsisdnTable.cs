/*
 * Adds a nullable referralcode string column to ClientMsisdn, so existing rows get null. Rollback
 * drops the column with any values stored in it.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202408280157)]
    public class M202408280157_UpdateClientMsisdnTable : Migration
    {
        public override void Up()
        {
            Alter.Table("ClientMsisdn")
            .AddColumn("referralcode").AsString().Nullable();
        }
        public override void Down()
        {
            Delete.Column("referralcode").FromTable("ClientMsisdn");
        }
    }
}
