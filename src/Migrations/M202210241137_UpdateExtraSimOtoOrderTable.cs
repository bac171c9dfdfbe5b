/*
 * Adds a nullable ExternalOrderId string column to ExtraSimOtoOrder and deletes it on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202210241137)]
    public class M202210241137_UpdateExtraSimOtoOrderTable : Migration
    {
        public override void Up()
        {
            // Being nullable, the column can be added to a table that already holds orders without
            // supplying values.
            Alter.Table(nameof(ExtraSimOtoOrder))
                .AddColumn("ExternalOrderId")
                .AsString()
                .Nullable();
        }

        public override void Down()
        {
            Delete.Column("ExternalOrderId")
                .FromTable("ExtraSimOtoOrder");
        }
    }
}
