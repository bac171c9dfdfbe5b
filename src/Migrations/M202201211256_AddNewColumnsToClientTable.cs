/*
 * Adds Arabic first and last name columns to Client, each nullable and up to 300 characters, so
 * existing clients start with NULL in both. Down drops both columns along with their data.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201211256)]
    public class M202201211256_AddNewColumnsToClientTable : Migration
    {
        public override void Up()
        {
            Alter.Table("Client")
                .AddColumn("FirstNameAR").AsString(300).Nullable();

            Alter.Table("Client")
                .AddColumn("LastNameAR").AsString(300).Nullable();
        }

        public override void Down()
        {
            Delete.Column("FirstNameAR").FromTable("Client");
            Delete.Column("LastNameAR").FromTable("Client");
        }
    }
}
