/*
 * Adds an optional SubscriptionDate date-time column to Client, so existing rows hold null;
 * rollback deletes the column.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307241544)]
    public class M202307241544_AlterClientTable_AddSubscriptionDateCol : Migration
    {
        public override void Up()
        {
            Alter.Table("Client")
                .AddColumn("SubscriptionDate").AsDateTime().Nullable();
        }

        public override void Down()
        {
            Delete.Column("SubscriptionDate").FromTable("Client");
        }
    }
}
