/*
 * Drops BorderId from the Client table, and the empty Down means a rollback does not bring the
 * column or its data back.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112161900)]
    public class M202112161900_DeleteBorderIdColumn : BaseMigration
    {
        public override void Up() => Delete.Column("BorderId").FromTable("Client");

        public override void Down() { }
    }
}
