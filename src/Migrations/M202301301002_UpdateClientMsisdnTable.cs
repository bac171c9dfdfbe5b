/*
 * Adds a nullable byte SimType column to ClientMsisdn, matching the shape of the SimType column on
 * Client, and drops it on rollback.
 */
using TorroRex.Entities.Migrations.Extensions;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202301301002)]
    public class M202301301002_UpdateClientMsisdnTable : Migration
    {
        public override void Up()
        {
            //Add ClientMSISDN SimType
            Alter.Table("ClientMsisdn").AddColumn("SimType").AsByte().Nullable();
        }

        public override void Down()
        {
            Delete.Column("SimType").FromTable("ClientMsisdn");
        }

    }
}
