/*
 * Adds a nullable byte SimType column to Client, leaving existing rows NULL; rollback drops the
 * column and any values in it.
 */
using TorroRex.Entities.Enums;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202301171716)]
    public class M202301171716_UpdateClientTable : Migration
    {
        public override void Up()
        {
            //Add Client SimType
            Alter.Table("Client").AddColumn("SimType").AsByte().Nullable();
        }

        public override void Down()
        {
            Delete.Column("SimType").FromTable("Client");
        }
    }
}
