/*
 * Adds a non-unique index on ClientMsisdn.ClientId, so lookups and joins by client can avoid a
 * full table scan; Down removes it by name from the same table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307311452, TransactionBehavior.None)]
    public class M202307311452_EditClientIndexTable : BaseMigration
    {
        public override void Up()
        {
            Create.Index("IDX_ClientMsisdn_ClientId")
                .OnTable("ClientMsisdn")
                .OnColumn("ClientId");
        }

        public override void Down()
        {
            Delete.Index("IDX_ClientMsisdn_ClientId")
                .OnTable("ClientMsisdn");
        }
    }
}
