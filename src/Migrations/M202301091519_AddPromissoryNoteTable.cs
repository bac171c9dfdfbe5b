/*
 * Creates the PromissoryNote table and drops it on rollback. Each note row links to a Client and a
 * Commitment through foreign keys and carries reference, order, MSISDN and status values, all
 * required.
 */
using FluentMigrator;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202301091519)]
    public class M202301091519_AddPromissoryNoteTable : Migration
    {
        public override void Up()
        {
            // Client and Commitment must already exist before Up runs, because both foreign keys
            // point at their Id columns; OtoOrderId is stored as a string with no foreign key.
            Create.Table("PromissoryNote")
                .WithIdColumn()
                .WithAddedByColumn("Client", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("Client", "Id")
                .WithModifiedDateColumn()
                .WithColumn("ReferenceId").AsString().NotNullable()
                .WithColumn("OtoOrderId").AsString().NotNullable()
                .WithColumn("ClientId").AsInt32().NotNullable().ForeignKey("Client", "Id")
                .WithColumn("MSISDN").AsString().NotNullable()
                .WithColumn("CommitmentId").AsInt32().NotNullable().ForeignKey("Commitment", "Id")
                .WithColumn("Status").AsByte().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("PromissoryNote");
        }

    }
}
