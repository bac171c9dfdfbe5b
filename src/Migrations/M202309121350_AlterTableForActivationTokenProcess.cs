/*
 * Widens SematiToken on ActivationTokenProcess to an int.MaxValue-length string and makes
 * ActionType nullable.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202309121350)]
    public class M202309121350_AlterTableForActivationTokenProcess : Migration
    {
        public override void Up()
        {
            Alter.Table("ActivationTokenProcess")
                .AlterColumn("SematiToken").AsString(int.MaxValue).Nullable()
                .AlterColumn("ActionType").AsByte().Nullable();

        }

        public override void Down()
        {
            // Rollback needs every stored SematiToken to fit in 255 characters and no ActionType
            // to be null, since both limits come back.
            Alter.Table("ActivationTokenProcess")
                .AlterColumn("SematiToken").AsString(255).Nullable()
                .AlterColumn("ActionType").AsByte().NotNullable();
        }
    }
}
