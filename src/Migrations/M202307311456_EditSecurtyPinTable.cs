/*
 * Adds indexes on SecurityPIN.ClientId and on the ClientId and CommitmentId columns of
 * PromissoryNote, supporting queries that filter or join on those keys. Down deletes the same
 * three indexes by name.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307311456, TransactionBehavior.None)]
    public class M202307311456_EditSecurtyPinTable : BaseMigration
    {
        public override void Up()
        {
            // Down finds each index by exactly this name and table, so renaming one here requires
            // the same change there.
            Create.Index("IDX_SecurityPIN_ClientId")
                .OnTable("SecurityPIN")
                .OnColumn("ClientId");

            Create.Index("IDX_PromissoryNote_ClientId")
                .OnTable("PromissoryNote")
                .OnColumn("ClientId");

            Create.Index("IDX_PromissoryNote_CommitmentId")
                .OnTable("PromissoryNote")
                .OnColumn("CommitmentId");
        }

        public override void Down()
        {
            Delete.Index("IDX_SecurityPIN_ClientId")
                .OnTable("SecurityPIN");

            Delete.Index("IDX_PromissoryNote_ClientId")
                .OnTable("PromissoryNote");

            Delete.Index("IDX_PromissoryNote_CommitmentId")
                .OnTable("PromissoryNote");
        }
    }
}
