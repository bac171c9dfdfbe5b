/*
 * Adds a nullable PrimaryClientId foreign key to Client.Id and a nullable PrimaryMSISDN string to
 * SessionToken, and drops both on rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202302141419)]
    public class M202302141419_UdpateSessionTokenTable : Migration
    {
        public override void Up()
        {
            Alter.Table("SessionToken")
                .AddColumn("PrimaryClientId").AsInt32().Nullable().ForeignKey("Client", "Id")
                .AddColumn("PrimaryMSISDN").AsString().Nullable();
        }

        public override void Down()
        {
            Delete.Column("PrimaryClientId").FromTable("SessionToken");
            Delete.Column("PrimaryMSISDN").FromTable("SessionToken");
        }
    }
}
