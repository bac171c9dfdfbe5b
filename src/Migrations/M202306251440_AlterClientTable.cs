/*
 * Adds a nullable IsNewPool flag to Client. Existing rows are set to false, while later inserts
 * that omit it get null because no default is set.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202306251440)]
    public class M202306251440_AlterClientTable : Migration
    {
        public override void Up()
        {
            Alter.Table("Client")
                .AddColumn("IsNewPool").AsBoolean().Nullable().SetExistingRowsTo(false);
        }
        public override void Down()
        {
            Delete.Column("IsNewPool").FromTable("Client");
        }
    }
}
