/*
 * Creates the SecondaryLine table, which pairs a primary and a secondary Client row through two
 * foreign keys to Client.Id, and drops it on rollback.
 */
using TorroRex.Entities.Migrations.Extensions;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202302121319)]
    public class M202302121319_AddSecondaryLineTable : Migration
    {
        public override void Up()
        {
            Create.Table("SecondaryLine")
                .WithIdColumn()
                .WithAddedByColumn("Client", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("Client", "Id")
                .WithModifiedDateColumn()
                .WithColumn("PrimaryClientId").AsInt32().NotNullable().ForeignKey("Client", "Id")
                .WithColumn("SecondaryClientId").AsInt32().NotNullable().ForeignKey("Client", "Id")
                .WithColumn("NickName").AsString().Nullable()
                .WithColumn("SecondaryMSISDN").AsString().NotNullable()
                .WithColumn("IsDefault").AsByte().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("SecondaryLine");
        }
    }
}
