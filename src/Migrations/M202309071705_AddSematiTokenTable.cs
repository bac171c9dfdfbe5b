/*
 * Creates the SematiToken table, which pairs a required TransactionId of up to 100 characters with
 * a required Token; the int.MaxValue length lifts the usual string limit. Down drops the table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202309071705)]
    public class M202309071705_AddSematiTokenTable : Migration
    {
        public override void Up()
        {
            Create.Table("SematiToken")
                .WithIdColumn()
                .WithColumn("TransactionId").AsString(100).NotNullable()
                .WithColumn("Token").AsString(int.MaxValue).NotNullable();
        }

        public override void Down()
        {
            Delete.Table("SematiToken");
        }
    }
}
