/*
 * Adds a nullable boolean isBlue flag to the Client table and removes it on rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202502111720)]

    public class M202502111720_UpdateClientTable : Migration
    {
        public override void Up()
        {
            // The column is nullable with no default, so existing clients read NULL rather than
            // false.
            base.Alter.Table("Client")
                .AddColumn("isBlue").AsBoolean().Nullable();
        }
        public override void Down()
        {
            base.Delete.Column("isBlue").FromTable("Client");
        }
    }
}
