/*
 * Adds an optional account id column of up to 64 characters to Client and drops it on rollback; it
 * is nullable, so existing rows keep NULL.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202303191243)]
    public class M202303191243_UpdateClientTable : Migration
    {
        public override void Up()
        {
            Alter.Table("Client")
                .AddColumn("HuaweiAccountId")
                    .AsString(64)
                    .Nullable();
        }

        public override void Down()
        {
            Delete.Column("HuaweiAccountId")
                .FromTable("Client");
        }
    }
}
