/*
 * Adds a required Status byte to Client, and the default of 0 fills existing rows so the non-null
 * column can be added.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112231609)]
    public class M202112231609_AddClientStatus : Migration
    {
        public override void Up()
        {
            Alter.Table("Client")
                .AddColumn("Status").AsByte().NotNullable().WithDefaultValue((byte)0)
                ;
        }

        public override void Down()
        {
            Delete.Column("Status").FromTable("Client");
        }
    }
}
