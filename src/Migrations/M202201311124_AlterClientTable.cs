/*
 * Adds a required FailedAttempt byte counter to the existing Client table, and Down drops it.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201311124)]
    public class M202201311124_AlterClientTable : BaseMigration
    {
        public override void Up()
        {
            // A NOT NULL column on a table that already has rows needs a value for them, so every
            // existing client starts at 0.
            Alter.Table("Client")
                .AddColumn("FailedAttempt").AsByte().NotNullable().SetExistingRowsTo(0);
        }

        public override void Down()
        {
            Delete.Column("FailedAttempt").FromTable("Client");
        }
    }
}
