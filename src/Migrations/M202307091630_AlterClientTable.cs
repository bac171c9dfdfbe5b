/*
 * Adds a non-unique index on Client.NationalityId and removes it on rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307091630)]
    public class M202307091630_AlterClientTable : Migration
    {
        public override void Up()
        {
            Create.Index("IDX_Client_NationalityId")
                    .OnTable("Client")
                    .OnColumn("NationalityId");

        }

        public override void Down()
        {
            // The index is removed by name, so this name must match the one used in Up.
            Delete.Index("IDX_Client_NationalityId")
                .OnTable("Client");
        }
    }
}
