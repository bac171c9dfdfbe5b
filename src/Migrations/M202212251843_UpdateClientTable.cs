/*
 * Adds a nullable IsNewUser flag to Client; the explicit null default leaves existing rows, and
 * inserts that omit it, null. Rollback drops the column.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202212251843, TransactionBehavior.None)]
    public class M202212251843_UpdateClientTable : Migration
    {
        public override void Up()
        {
            Alter.Table("Client")
                .AddColumn("IsNewUser").AsBoolean().Nullable().WithDefaultValue(null);

        }

        public override void Down()
        {
            Delete.Column("IsNewUser").FromTable("Client");
        }
    }
}
