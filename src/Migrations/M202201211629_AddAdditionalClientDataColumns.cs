/*
 * Adds four nullable 300-character name columns to Client: father and grandfather name, each in a
 * plain and an AR form. Every existing row starts with NULL in all four.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201211629)]
    public class M202201211629_AddAdditionalClientDataColumns : Migration
    {
        public override void Up()
        {
            Alter.Table("Client")
                .AddColumn("FatherName").AsString(300).Nullable();

            Alter.Table("Client")
                .AddColumn("FatherNameAR").AsString(300).Nullable();

            Alter.Table("Client")
                .AddColumn("GrandFatherName").AsString(300).Nullable();

            Alter.Table("Client")
                .AddColumn("GrandFatherNameAR").AsString(300).Nullable();
        }

        public override void Down()
        {
            // Down deletes exactly the four columns Up added, so any names stored in them are lost
            // on rollback.
            Delete.Column("FatherName").FromTable("Client");
            Delete.Column("FatherNameAR").FromTable("Client");
            Delete.Column("GrandFatherName").FromTable("Client");
            Delete.Column("GrandFatherNameAR").FromTable("Client");
        }
    }
}
