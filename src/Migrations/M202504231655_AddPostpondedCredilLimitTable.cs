/*
 * Creates the PostpondedCreditLimit table, linked to Client through ClientId, and drops it on
 * rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202504231655)]
    public class M202504231655_AddPostpondedCredilLimitTable : Migration
    {
        public override void Up()
        {
            // All business columns are NotNullable, so each insert must give a client, Msisdn,
            // both offer ids, the new limit and a Status byte. ClientId must match an existing
            // Client.Id, or the insert fails.
            Create.Table("PostpondedCreditLimit")
                .WithIdColumn()
                .WithAddedDateColumn()
                .WithAddedByColumn()
                .WithModifiedDateColumn()
                .WithModifiedByColumn()
                .WithColumn("ClientId").AsInt32().NotNullable().ForeignKey("Client", "Id")
                .WithColumn("Msisdn").AsString().NotNullable()
                .WithColumn("OldOfferId").AsString().NotNullable()
                .WithColumn("NewOfferId").AsString().NotNullable()
                .WithColumn("NewCreditLimit").AsDecimal().NotNullable()
                .WithColumn("Status").AsByte().NotNullable();

        }

        public override void Down()
        {
            // Dropping the table also removes its foreign key to Client.
            Delete.Table("PostpondedCreditLimit");

        }
    }
}
